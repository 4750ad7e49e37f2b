using RenreVo.CommonControls.UI.TreeConfiguration.Classes;
using RenreVo.Wpf.Extensions.EventsHandlers.WeakAction;

namespace RenreVo.Revit.FramingExtensions4D
{
    /// <summary>
    /// Tab whose pictures are named after one base image: BaseImagePath + BaseImageName + "_2D.png"
    /// inside the tab and "_3D.png" beside it. Without add and remove actions it cannot add or
    /// remove tabs.
    /// </summary>
    public class MouseMoveChangeImageTabBase : TreeViewTabProviderWithAddRemove
    {
        public MouseMoveChangeImageTabBase() : base(null, null)
        {
        }

        public MouseMoveChangeImageTabBase(
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab,
            WeakFunc<bool> canRemoveTab)
            : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
        }

        public string BaseImagePath { get; set; }

        public string BaseImageName { get; set; }

        /// <summary>
        /// Sets both pictures from the base image; with no base image name the tab shows none.
        /// </summary>
        public void SetDefaultImages()
        {
            if (string.IsNullOrEmpty(BaseImageName))
            {
                TabInnerImage = null;
                TabOutterImage = null;
                return;
            }

            TabInnerImage = BaseImagePath + BaseImageName + "_2D.png";
            TabOutterImage = BaseImagePath + BaseImageName + "_3D.png";
        }
    }
}
