namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.Model
{
    /// <summary>
    /// Settings of one kind of connection (a corner, a T or an end) for one layer.
    /// </summary>
    public class ConnectionSettings
    {
    }
}
