namespace RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    /// <summary>
    /// Kinds of items that smart assemblies dimension.
    /// </summary>
    public enum DimensionableItemType
    {
        HostedElements,
        HostedSteelElements,
        Openings,
        ClosedLoopHoles,
        HostedMasses,
        TotalDimenison,
        CutOpeningByDepth,
        CutOpeningNonStandart,
        CutHole,
        Rebar
    }
}
