using System.Linq;
using System.Windows;
using System.Windows.Controls;
using RenreVo.CommonControls.UI.TreeConfiguration.Classes;
using RenreVo.CommonControls.UI.TreeConfiguration.Classes.Interfaces;

namespace RenreVo.CommonControls.UI.TreeConfiguration
{
    /// <summary>
    /// Settings tree window over the TreeWindowVM set as its DataContext: the nodes on the left and
    /// the chosen node's tabs in tc. A tab shows the template whose resource key is its TAG, looked
    /// up in the window's resources, so the template dictionaries must be merged before it shows.
    /// </summary>
    public partial class TreeConfigMainWindow : Window
    {
        public TreeConfigMainWindow()
        {
            InitializeComponent();
            tc.ContentTemplateSelector = new TagTemplateSelector(this);
        }

        /// <summary>
        /// The Data of the chosen node, null until a node is chosen.
        /// </summary>
        public object NodeData { get; private set; }

        private void OnSelectedNodeChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            var node = e.NewValue as TreeViewNodeProvider;
            NodeData = node?.Data;
            tc.ItemsSource = node?.TabsProvider;
            tc.SelectedItem = node?.TabsProvider.FirstOrDefault(tab => tab.IsVisible);
        }

        private void OnOk(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private class TagTemplateSelector : DataTemplateSelector
        {
            private readonly FrameworkElement _owner;

            public TagTemplateSelector(FrameworkElement owner)
            {
                _owner = owner;
            }

            public override DataTemplate SelectTemplate(object item, DependencyObject container)
            {
                return item is ITreeViewTabProvider tab && tab.TAG != null ? _owner.TryFindResource(tab.TAG) as DataTemplate : null;
            }
        }
    }
}
