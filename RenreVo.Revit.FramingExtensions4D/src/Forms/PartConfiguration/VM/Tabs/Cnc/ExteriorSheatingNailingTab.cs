/*
 * Sets up a sheathing nailing tab whose captions are chosen by the caller. The constructor looks
 * up the display name and the group box name from the two localization keys it is given, passing
 * each default text along. It then sets a fixed tag and the CNC nailing image set.
 */
using RenreVo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using RenreVo.Revit.FramingExtensions4D.Classes.CNC.NailingTable;
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;
using RenreVo.Wpf.Extensions.EventsHandlers.WeakAction;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault,
            string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "ExteriorSheatingNailingTab";

            // Both captions come from separate key and default pairs, so the tab name and the
            // group box title can differ. CncNailingTab, by contrast, uses one key for both.
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);

            BaseImagePath =
                @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";

            BaseImageName = "CNC_Nailing_Tab1";
            // Uses the same base image name as CncNailingTab and InteriorSheatingNailingTab, so
            // these tabs show the same images and differ only in tag and captions.
            SetDefaultImages();
        }

        
        public void RefreshTabImages(AdvancedConfigVM settings)
        {
            
        }
    }
}
