/*
 * Defines the settings tab for the free end-to-end sheathing connection. It gives the base tab a
 * localized caption, a tag, an image folder and an image name, then loads its default images.
 */
using RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using System.Text;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndEndTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            // WPF pack URI into this assembly's resources, using backslash separators and ending
            // in one.
            BaseImagePath = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-End-Outer-Inner\\";
            BaseImageName = "EndConnectionTree_Tab4";
            SetDefaultImages();
        }

        /// <summary>
        /// Performs no action for any settings passed, so the images stay as the constructor set
        /// them.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings) {}
    }
}
