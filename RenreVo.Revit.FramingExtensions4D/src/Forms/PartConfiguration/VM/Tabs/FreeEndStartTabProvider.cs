/*
 * Sets up the free-end sheathing tab. It takes its caption from FramingLocalizationUtils rather
 * than Localization and its images from the EndConnection resource folder, then loads the default
 * images.
 */
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
    /// <summary>
    /// Free end start
    /// </summary>
    public class FreeEndStartTabProvider : MouseMoveChangeImageTabBase
    {
        public FreeEndStartTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionFreeEndConnectionSheathing");
            BaseImagePath =
                "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer-Inner\\";
            BaseImageName = "EndConnectionTree_Tab3";
            SetDefaultImages();
        }

        /// <summary>
        /// The settings argument is not read, so the images stay as the constructor set them.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
        }
    }
}
