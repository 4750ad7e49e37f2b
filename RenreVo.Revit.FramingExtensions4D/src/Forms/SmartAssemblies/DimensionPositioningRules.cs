namespace RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
    /// <summary>
    /// Where the dimensions of an assembly are placed: the default bottom-right, top-left, or by
    /// no positioning rule.
    /// </summary>
    public enum DimensionPositioningRules
    {
        BottomRight,
        TopLeft,
        NoRule
    }
}
