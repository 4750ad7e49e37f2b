/*
 * Sets up the inner-outer sheathing tab for L-shaped parts. It assigns a localized caption, an
 * image folder inside this assembly given as a pack URI, and a base image name, then loads the
 * default images.
 */
using Ac.Mui;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    /// <summary>
    /// Inner - Outer threatment for L-shaped parts
    /// </summary>
    public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
    {
        public LInnerCornerOuterTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath =
                "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";
            SetDefaultImages();
        }

        /// <summary>
        /// Settings are not read, so the images do not change after construction.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            // nothing to do atm
        }
    }
}
