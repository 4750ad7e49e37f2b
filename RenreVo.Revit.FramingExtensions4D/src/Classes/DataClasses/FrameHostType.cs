namespace RenreVo.Revit.FramingExtensions4D.Classes.DataClasses
{
    /// <summary>
    /// Kind of host the framing tool works on. The wall frame is the zero value; the names of the
    /// other values are also the names of their image folders.
    /// </summary>
    public enum FrameHostType
    {
        Frame = 0,
        WallFrame = Frame,
        FloorFrame,
        RoofFrame
    }
}
