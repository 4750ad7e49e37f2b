namespace RenreVo.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    /// <summary>
    /// How a detail type is placed: along a line, at a point, or in no way a smart detail handles.
    /// </summary>
    public enum DetailPlacementType
    {
        Undefined,
        LineBased,
        PointBased
    }
}
