namespace RenreVo.Revit.FramingExtensions4D.Model.Enums
{
    /// <summary>
    /// Depth of a sideways custom join piece: from its own type, or from the layer it joins.
    /// </summary>
    public enum JoinItemRotatedPositionType
    {
        DepthByType,
        AutomaticDepthByJoining,
    }
}
