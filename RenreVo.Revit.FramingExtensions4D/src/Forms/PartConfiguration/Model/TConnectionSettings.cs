using Ac.Mui;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.Model
{
    /// <summary>
    /// T connection of sheathing.
    /// </summary>
    public class TConnectionSettings
    {
        public string DisplayName { get; private set; }

        public ConnectionSettings Settings { get; set; } = new ConnectionSettings();

        public void InitDisplayAttributes()
        {
            DisplayName = Localization.GetString("globalCaptionTConnection");
        }
    }
}
