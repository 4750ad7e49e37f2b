namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.Model
{
    /// <summary>
    /// End connections of parts: where a part meets another at its start or end, and its free
    /// start and free end.
    /// </summary>
    public class EndConnectionSettings
    {
        public ConnectionSettings StartEndConnectionSheatingSettings { get; set; } = new ConnectionSettings();

        public ConnectionSettings FreeEndConnectionSheatingSettings { get; set; } = new ConnectionSettings();

        public ConnectionSettings FreeEndEndConnectionSheatingSettings { get; set; } = new ConnectionSettings();
    }
}
