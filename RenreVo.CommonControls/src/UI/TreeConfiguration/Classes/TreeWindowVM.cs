using RenreVo.Wpf.Extensions.ObservableCollections;

namespace RenreVo.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// View model of a settings tree window: the settings object it edits and its top-level nodes,
    /// shown in the order they are added.
    /// </summary>
    public class TreeWindowVM
    {
        public TreeWindowVM(object data)
        {
            Data = data;
        }

        public object Data { get; }

        public ObservableCollectionEx<TreeViewNodeProvider> TreeNodes { get; } = new ObservableCollectionEx<TreeViewNodeProvider>();
    }
}
