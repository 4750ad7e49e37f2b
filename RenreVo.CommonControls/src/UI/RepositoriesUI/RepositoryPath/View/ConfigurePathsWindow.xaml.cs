using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using RenreVo.Common.DTO;

namespace RenreVo.CommonControls.UI.RepositoriesUI.RepositoryPath.View
{
    /// <summary>
    /// Lists the folders offered to store configuration files in; the selected one is the active
    /// one. The settings change only when the user confirms.
    /// </summary>
    public partial class ConfigurePathsWindow : Window
    {
        private readonly RepositoryPathSettings _settings;
        private readonly ObservableCollection<string> _configs;

        public ConfigurePathsWindow(RepositoryPathSettings settings)
        {
            InitializeComponent();
            _settings = settings;
            _configs = new ObservableCollection<string>(settings.Configs);
            paths.ItemsSource = _configs;
            paths.SelectedItem = settings.ActiveLocation;
        }

        /// <summary>
        /// A folder is listed once; the one added becomes the selected one.
        /// </summary>
        private void OnAdd(object sender, RoutedEventArgs e)
        {
            var path = newPath.Text.Trim();
            if (path.Length == 0)
                return;
            if (!_configs.Contains(path))
                _configs.Add(path);
            paths.SelectedItem = path;
            newPath.Clear();
        }

        private void OnRemove(object sender, RoutedEventArgs e)
        {
            if (paths.SelectedItem is string path)
                _configs.Remove(path);
        }

        private void OnOk(object sender, RoutedEventArgs e)
        {
            _settings.Configs = _configs.ToList();
            _settings.ActiveLocation = paths.SelectedItem as string;
            DialogResult = true;
        }
    }
}
