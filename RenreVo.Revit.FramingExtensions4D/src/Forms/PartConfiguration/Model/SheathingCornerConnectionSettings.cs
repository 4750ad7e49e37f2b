using Ac.Mui;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.Model
{
    /// <summary>
    /// L or V connection of sheathing: the treatment of each side of the sheathing at the outer
    /// and at the inner corner.
    /// </summary>
    public class SheathingCornerConnectionSettings
    {
        public string DisplayName { get; private set; }

        public ConnectionSettings OuterCornerInnerSheatingSettings { get; set; } = new ConnectionSettings();

        public ConnectionSettings OuterCornerOuterSheatingSettings { get; set; } = new ConnectionSettings();

        public ConnectionSettings InnerCornerInnerSheatingSettings { get; set; } = new ConnectionSettings();

        public ConnectionSettings InnerCornerOuterSheatingSettings { get; set; } = new ConnectionSettings();

        /// <summary>
        /// Captions the settings as a V or as an L connection.
        /// </summary>
        public void InitDisplayAttributes(bool isVConnection)
        {
            DisplayName = Localization.GetString(isVConnection ? "globalCaptionVConnectionTree" : "globalCaptionLConnection");
        }
    }
}
