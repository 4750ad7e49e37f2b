/*
 * Sets up the position marking tab. The constructor gives it a fixed tag, a localized display name
 * with an English default, and the nailers marking images from the CNC image folder.
 */
using RenreVo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using RenreVo.Wpf.Extensions.EventsHandlers.WeakAction;
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public NailersMarkingConfigTabProvider()
        {
            // The tag has no "Provider" suffix, unlike the class name. Anything that matches on
            // TAG has to use this exact string.
            TAG = "NailersMarkingConfigTab";

            DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");

            BaseImagePath =
                @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";

            BaseImageName = "NailersMarking_Tab";
            // Runs once both image values are assigned, so it works with the nailers marking
            // images.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
