/*
 * Sets up the outer-inner sheathing tab for L-shaped parts, using the Tab1 base image from the
 * Outer-Corner-Inner-Sheating resource folder.
 */
using Ac.Mui;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
    /// <summary>
    /// Outer - Inner threatment for L-shaped parts
    /// </summary>
    public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public LOutterCornerInnerTabProvider()
        {
            TAG = "PartConnectionSettingsTab";
            DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");
            // The pack URI names resources inside this assembly, so the images must be built into
            // it under this folder.
            BaseImagePath =
                "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";
            SetDefaultImages();
        }

        /// <summary>
        /// Does nothing with the settings.
        /// </summary>
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            // nothing to do atm
        }
    }
}
