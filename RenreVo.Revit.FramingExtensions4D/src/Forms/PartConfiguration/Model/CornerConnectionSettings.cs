namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.Model
{
    /// <summary>
    /// L or V connection of parts: the treatment at the outer and at the inner corner.
    /// </summary>
    public class CornerConnectionSettings
    {
        public ConnectionSettings OuterCorner { get; set; } = new ConnectionSettings();

        public ConnectionSettings InnerCorner { get; set; } = new ConnectionSettings();
    }
}
