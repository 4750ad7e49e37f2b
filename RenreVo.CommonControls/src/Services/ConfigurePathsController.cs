namespace RenreVo.CommonControls.Services
{
    /// <summary>
    /// Reads which configuration folder is in use, from the settings saved in a repository
    /// directory.
    /// </summary>
    public class ConfigurePathsController
    {
        private string _directoryPath;

        public static ConfigurePathsController Create()
        {
            return new ConfigurePathsController();
        }

        public ConfigurePathsController SetDirectoryPath(string directoryPath)
        {
            _directoryPath = directoryPath;
            return this;
        }

        /// <summary>
        /// The active folder, or null when the directory holds no settings.
        /// </summary>
        public string GetActiveLocation()
        {
            return ConfigurePathsSettingsProvider.Read(_directoryPath)?.ActiveLocation;
        }
    }
}
