/*
 * Sets up the CNC nailing tab. The constructor gives it a fixed tag, uses one localized caption
 * for both the tab name and the group box, and points its images at the CNC image folder.
 */
using RenreVo.Revit.FramingExtensions4D.Classes.CNC.NailingTable;
using RenreVo.Wpf.Extensions.EventsHandlers.WeakAction;
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            TAG = "CncNailingTab";

            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing","");
            GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");

            BaseImagePath = @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\";

            BaseImageName = "CNC_Nailing_Tab1";
            // Called last, after BaseImagePath and BaseImageName hold this tab's values. Moving it
            // above them would run it before those values are in place.
            SetDefaultImages();
        }
    }
}
