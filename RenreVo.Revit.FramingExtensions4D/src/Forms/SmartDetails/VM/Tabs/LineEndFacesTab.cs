/*
 * Declares a tab for the Smart Details tree that passes its four weak add, remove and can-add,
 * can-remove callbacks unchanged to MouseMoveChangeImageTabBase and sets only two values: the TAG
 * "LineEndFacesTab" and the pack URI of its inner image.
 */
using RenreVo.Wpf.Extensions.EventsHandlers.WeakAction;
using RenreVo.CommonControls.UI.TreeConfiguration.Classes;
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;

namespace RenreVo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class LineEndFacesTab : MouseMoveChangeImageTabBase
    {
        public LineEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "LineEndFacesTab";
            // The image path is a pack URI into this assembly's Tabs image folder.
            // LocalizedFileNameProvider chooses the file name, starting from the end-faces
            // picture.
            TabInnerImage = $"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\{LocalizedFileNameProvider.GetLocalizedFileName("LineBasedEndFacesTree_Tab1_2D_X.png")}";

        }
    }
}
