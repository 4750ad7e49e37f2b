using Ac.Mui;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.Model
{
    /// <summary>
    /// End connections of sheathing: the start/end connection of each side, the free start and
    /// the free end.
    /// </summary>
    public class SheathingEndConnectionSettings
    {
        public string DisplayName { get; private set; }

        public ConnectionSettings StartEndConnectionInnerSheatingSettings { get; set; } = new ConnectionSettings();

        public ConnectionSettings StartEndConnectionOuterSheatingSettings { get; set; } = new ConnectionSettings();

        public ConnectionSettings FreeEndConnectionSheatingSettings { get; set; } = new ConnectionSettings();

        public ConnectionSettings FreeEndEndConnectionSheatingSettings { get; set; } = new ConnectionSettings();

        public void InitDisplayAttributes()
        {
            DisplayName = Localization.GetString("globalCaptionFreeEndConnection");
        }
    }
}
