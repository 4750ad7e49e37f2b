/*
 * Declares the vertical side-faces tab. Its four weak callbacks go unchanged to
 * MouseMoveChangeImageTabBase, and the constructor only assigns the TAG and the image URI.
 */
using RenreVo.CommonControls.UI.TreeConfiguration.Classes;
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;
using RenreVo.Wpf.Extensions.EventsHandlers.WeakAction;

namespace RenreVo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineVerticalSideFacesTab : MouseMoveChangeImageTabBase
    {
        public LineVerticalSideFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "LineVerticalSideFacesTab";
            // Unlike the other line tabs, this image name has no "Tree" in it. Renaming or moving
            // the file breaks the URI, because it is resolved only at runtime.
            TabInnerImage = $"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{LocalizedFileNameProvider.GetLocalizedFileName("LineBasedVerticalSideFaces_Tab1_2D_X.png")}";

        }
    }
}
