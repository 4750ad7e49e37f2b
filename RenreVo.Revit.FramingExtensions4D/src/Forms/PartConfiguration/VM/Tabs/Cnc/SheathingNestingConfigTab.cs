/*
 * Sets up the sheathing nesting tab. It derives directly from TreeViewTabProviderBase, so it has
 * no image path, image name or SetDefaultImages step. The constructor only sets a fixed tag and
 * two captions that it looks up from caller-supplied localization keys and default texts.
 */
using RenreVo.CommonControls.UI.TreeConfiguration.Classes;
using RenreVo.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;
using RenreVo.Wpf.Extensions.EventsHandlers.WeakAction;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SheathingNestingConfigTab : TreeViewTabProviderBase
    {
        public SheathingNestingConfigTab(string displayNameMlCode, string displayNameDefault,
            string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "SheathingNestingTab";

            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            // The group box caption has its own key and default, so it can differ from the tab
            // name.
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
        }
    }
}
