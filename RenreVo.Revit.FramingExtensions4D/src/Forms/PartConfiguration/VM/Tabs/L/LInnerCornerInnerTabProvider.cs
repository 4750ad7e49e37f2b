/*
 * Sets up the inner-inner sheathing tab for L-shaped parts. It points at its own resource folder
 * and image name but shares the tag used by the other connection tabs.
 */
using Ac.Mui;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    /// <summary>
    /// Inner - Inner threatment for L-shaped parts
    /// </summary>
    public class LInnerCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath =
                "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";
            // Runs after the path and image name are assigned, so it sees this tab's values.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            // nothing to do atm
        }
    }
}
