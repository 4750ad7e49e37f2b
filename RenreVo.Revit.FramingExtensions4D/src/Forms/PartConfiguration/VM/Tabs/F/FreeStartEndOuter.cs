/*
 * Sets up the base image tab for the outer start-end sheathing connection with a localized
 * caption, the shared tag, its resource folder and image name, then loads default images.
 */
using RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using System.Text;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
    public class FreeStartEndOuter : MouseMoveChangeImageTabBase
    {
        public FreeStartEndOuter()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Ac.Mui.Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
            BaseImagePath = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";
            BaseImageName = "EndConnectionTree_Tab2";
            // Called last, so BaseImagePath and BaseImageName already hold this tab's values when
            // it runs.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings) { }
    }
}
