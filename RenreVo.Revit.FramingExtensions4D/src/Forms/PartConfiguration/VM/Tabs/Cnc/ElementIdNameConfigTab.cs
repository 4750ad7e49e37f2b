/*
 * Defines the element identification tab. Its constructor sets a fixed tag, looks up the display
 * name by key with an English default text passed alongside, and selects the CNC folder and base
 * name for its images.
 */
using RenreVo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using RenreVo.Wpf.Extensions.EventsHandlers.WeakAction;
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab : MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab()
        {
            TAG = "ElementIdNameConfigTab";

            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");

            BaseImagePath =
                @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";

            BaseImageName = "CNC_Mark_Tab";
            // Must stay after the two image assignments above, so that it runs with this tab's
            // path and name rather than whatever the base class holds.
            SetDefaultImages();
        }
        
        public void RefreshTabImages(SheathingConfigurationVM settings)
        {
            
        }
    }
}
