using RenreVo.Wpf.Extensions.EventsHandlers.WeakAction;

namespace RenreVo.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// Tab that can add a tab beside itself or remove itself: AddTab and RemoveTab hand this tab
    /// to the actions given. A missing action means the tab cannot do it; a missing check means
    /// it always can.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private readonly WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private readonly WeakFunc<bool> _canAddTab;
        private readonly WeakFunc<bool> _canRemoveTab;

        public TreeViewTabProviderWithAddRemove(
            WeakAction<TreeViewTabProviderWithAddRemove> addTabAction,
            WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab = null,
            WeakFunc<bool> canRemoveTab = null)
        {
            _addTabAction = addTabAction;
            _removeTabAction = removeTabAction;
            _canAddTab = canAddTab;
            _canRemoveTab = canRemoveTab;
        }

        public bool CanAddTab => _addTabAction != null && (_canAddTab == null || _canAddTab.Execute());

        public bool CanRemoveTab => _removeTabAction != null && (_canRemoveTab == null || _canRemoveTab.Execute());

        public void AddTab()
        {
            if (CanAddTab)
            {
                _addTabAction.Execute(this);
            }
        }

        public void RemoveTab()
        {
            if (CanRemoveTab)
            {
                _removeTabAction.Execute(this);
            }
        }
    }
}
