/*
 * Sets up the T-connection tab of the part configuration form. The constructor fills in the tab's
 * tag, its localized caption and its image location, then loads the default images.
 */
using Ac.Mui;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    /// <summary>
    /// Соединение Т-образное
    /// </summary>
    public class ConnectionTabProvider : MouseMoveChangeImageTabBase
    {
        public ConnectionTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");
            BaseImagePath =
                "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";
            // Called last, once BaseImagePath and BaseImageName hold this tab's values.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            // nothing to do atm
        }
    }
}
