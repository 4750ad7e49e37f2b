/*
 * Configures the base image tab for the inner start-end sheathing connection: a localized caption,
 * the shared tab tag, a resource folder and an image name, followed by its default images.
 */
using RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using System.Text;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndInner: MouseMoveChangeImageTabBase
    {
        public FreeStartEndInner()
        {
            // Same tag string as the outer and end-end tabs, so the tag alone does not tell these
            // tabs apart.
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
            BaseImagePath = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\";
            BaseImageName = "EndConnectionTree_Tab1";
            SetDefaultImages();
        }

        /// <summary>
        /// Ignores the settings argument and leaves the images unchanged.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings) { }
    }
}
