/*
 * Sets up the membrane nailing tab. The constructor fixes its tag, looks up a localized display
 * name with an English default, and selects the membrane nailing images from the CNC image folder.
 */
using RenreVo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using RenreVo.Wpf.Extensions.EventsHandlers.WeakAction;
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class MembraneNailingConfigTab : MouseMoveChangeImageTabBase
    {
        public MembraneNailingConfigTab()
        {
            TAG = "MembraneNailingConfigTab";

            DisplayName = FramingLocalizationUtils.GetString("globalCaptionMembraneNailing", "Membrane Nailing");

            BaseImagePath =
                @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";

            BaseImageName = "MembraneNailing_Tab";
            // Placed after BaseImagePath and BaseImageName, so it runs with the membrane nailing
            // image values set above.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
