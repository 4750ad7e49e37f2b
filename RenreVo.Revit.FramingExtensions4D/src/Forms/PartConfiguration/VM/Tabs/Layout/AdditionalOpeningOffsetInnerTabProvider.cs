/*
 * Sets up the inner sheathing tab for the additional opening offset. The constructor sets a tag
 * that it shares with the outer tab, the inner sheathing caption, and the first sheathing layout
 * tree image. It then applies the default images.
 */
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;
using RenreVo.Wpf.Extensions.EventsHandlers.WeakAction;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetInnerTabProvider : MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetInnerTabProvider()
        {
            TAG = "AdditionalOpeningOffsetTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath = @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\SheathingLayout\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";
            // Runs after the sheathing layout folder and the Tab1 image name are set.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
