/*
 * Sets up the siding trimming tab. The constructor fixes its tag, looks up a localized display
 * name with an English default, and selects the siding trimming images from the CNC image folder.
 */
using RenreVo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using RenreVo.Wpf.Extensions.EventsHandlers.WeakAction;
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SidingTrimmingConfigTab : MouseMoveChangeImageTabBase
    {
        public SidingTrimmingConfigTab()
        {
            TAG = "SidingTrimmingConfigTab";

            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSidingTrimming", "Siding Trimming");

            BaseImagePath =
                @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";

            BaseImageName = "SidingTrimming_Tab";
            // Runs after both image values are set, so it uses the siding trimming image values
            // above.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {
            
        }
    }
}
