using System.ComponentModel;
using System.Runtime.CompilerServices;
using RenreVo.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using RenreVo.Wpf.Extensions.ObservableCollections;

namespace RenreVo.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// One node of a settings tree: its caption, tag, tree image and the tabs it shows. A node
    /// starts visible.
    /// </summary>
    public class TreeViewNodeProvider : INotifyPropertyChanged
    {
        private string _name;
        private string _imageResourceName;
        private bool _isVisible = true;
        private object _data;
        private object _visibilitySettings;

        public TreeViewNodeProvider(string name, ObservableCollectionEx<ITreeViewTabProvider> tabsProvider, string tag)
        {
            _name = name;
            TabsProvider = tabsProvider;
            TAG = tag;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string TAG { get; }

        public ObservableCollectionEx<ITreeViewTabProvider> TabsProvider { get; }

        public string Name
        {
            get => _name;
            set => SetField(ref _name, value);
        }

        public string ImageResourceName
        {
            get => _imageResourceName;
            set => SetField(ref _imageResourceName, value);
        }

        public bool IsVisible
        {
            get => _isVisible;
            set => SetField(ref _isVisible, value);
        }

        public object Data
        {
            get => _data;
            set => SetField(ref _data, value);
        }

        /// <summary>
        /// The settings that decide which parts of this node are shown, for the node's own view.
        /// </summary>
        public object VisibilitySettings
        {
            get => _visibilitySettings;
            set => SetField(ref _visibilitySettings, value);
        }

        /// <summary>
        /// The node's tabs as the items of its vertical list view, set by SetVerticalListViewItems.
        /// </summary>
        public ObservableCollectionEx<ITreeViewTabProvider> VerticalListViewItems { get; } = new ObservableCollectionEx<ITreeViewTabProvider>();

        /// <summary>
        /// Fills the vertical list view with the node's tabs, in their order; call it once all tabs
        /// are added.
        /// </summary>
        public void SetVerticalListViewItems()
        {
            VerticalListViewItems.Clear();
            foreach (var tab in TabsProvider)
            {
                VerticalListViewItems.Add(tab);
            }
        }

        private void SetField<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (Equals(field, value))
            {
                return;
            }

            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
