/*
 * Sets up the rotated plates tab. The constructor fixes its tag, the CNC image folder, a localized
 * display name with an English default, and the rotated plates image name, and then applies the
 * default images.
 */
using RenreVo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using RenreVo.Wpf.Extensions.EventsHandlers.WeakAction;
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class RotatedPlatesNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public RotatedPlatesNailingConfigTab()
        {
            TAG = "RotatedPlatesNailingConfigTab";
            BaseImagePath =
                @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";
            // The display name may sit anywhere before the end of the constructor. Only the image
            // fields have to be set before SetDefaultImages runs.
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionRotatedPlatesConfigTab", "Rotated Plates");
            BaseImageName = "RotatedPlatesNailing_Tab";
            // Must come after both image assignments, so the defaults are built from this tab's
            // folder and name.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
