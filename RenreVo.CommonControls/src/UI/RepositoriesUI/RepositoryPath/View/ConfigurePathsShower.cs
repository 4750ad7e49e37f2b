using RenreVo.CommonControls.Services;

namespace RenreVo.CommonControls.UI.RepositoriesUI.RepositoryPath.View
{
    /// <summary>
    /// Sets up and shows the dialog where the user picks the folder to store configuration files
    /// in. The choice is saved in the repository directory; the personal folder is offered first.
    /// </summary>
    public class ConfigurePathsShower
    {
        private string _title;
        private string _mainOuterGroupBoxHeader;
        private string _repositoryDirectory;
        private string _initialPersonalPath;

        public ConfigurePathsShower SetTitle(string title)
        {
            _title = title;
            return this;
        }

        public ConfigurePathsShower SetMainOuterGroupBoxHeader(string header)
        {
            _mainOuterGroupBoxHeader = header;
            return this;
        }

        public ConfigurePathsShower SetRepositoryDirectory(string repositoryDirectory)
        {
            _repositoryDirectory = repositoryDirectory;
            return this;
        }

        public ConfigurePathsShower SetInitialPersonalPath(string initialPersonalPath)
        {
            _initialPersonalPath = initialPersonalPath;
            return this;
        }

        public ConfigurePathsSettingsProvider CreateDockSettingsProvider()
        {
            return new ConfigurePathsSettingsProvider(_repositoryDirectory, _initialPersonalPath);
        }

        /// <summary>
        /// True when the user confirms; the folders and the active one are saved first.
        /// </summary>
        public bool ShowDialog()
        {
            var provider = CreateDockSettingsProvider();
            var settings = provider.Load();
            var window = new ConfigurePathsWindow(settings) { Title = _title };
            window.outerGroupBox.Header = _mainOuterGroupBoxHeader;
            if (window.ShowDialog() != true)
                return false;
            provider.Save(settings);
            return true;
        }
    }
}
