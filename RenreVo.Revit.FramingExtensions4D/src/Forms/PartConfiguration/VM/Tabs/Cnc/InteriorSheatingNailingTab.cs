/*
 * Sets up the interior counterpart of the exterior sheathing nailing tab. The constructor takes
 * caller-supplied localization keys and default texts for the tab name and the group box, sets its
 * own tag, and uses the shared CNC nailing images.
 */
using RenreVo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using RenreVo.Revit.FramingExtensions4D.Classes.CNC.NailingTable;
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;
using RenreVo.Wpf.Extensions.EventsHandlers.WeakAction;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class InteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        public InteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault,
            string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            // This tag is the only fixed value that separates this tab from
            // ExteriorSheatingNailingTab. Both use the same constructor shape and the same image
            // base name.
            TAG = "InteriorSheatingNailingTab";

            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);

            BaseImagePath =
                @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";

            BaseImageName = "CNC_Nailing_Tab1";
            // Runs after the image path and name are set, as in the other tabs that derive from
            // MouseMoveChangeImageTabBase.
            SetDefaultImages();
        }


        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
