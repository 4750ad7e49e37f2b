namespace RenreVo.Revit.FramingExtensions4D.Classes.FramingDimensioning.StandardDimensioning
{
    /// <summary>
    /// Side of the view on which dimensioned elements lie.
    /// </summary>
    public enum DimensionElementsInViewPosition
    {
        Front,
        Back,
        Sides,
    }
}
