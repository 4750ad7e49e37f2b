using System.IO;
using System.Xml.Serialization;
using RenreVo.Common.DTO;

namespace RenreVo.CommonControls.Services
{
    /// <summary>
    /// Keeps the folders offered to store configuration files in, and the active one, in an XML
    /// file in a repository directory. A directory without that file starts with the personal
    /// folder alone, active, and saves it.
    /// </summary>
    public class ConfigurePathsSettingsProvider
    {
        private const string FileName = "ConfigurationPaths.xml";
        private readonly string _repositoryDirectory;
        private readonly string _initialPersonalPath;

        public ConfigurePathsSettingsProvider(string repositoryDirectory, string initialPersonalPath)
        {
            _repositoryDirectory = repositoryDirectory ?? "";
            _initialPersonalPath = initialPersonalPath;
        }

        public RepositoryPathSettings Load()
        {
            var settings = Read(_repositoryDirectory);
            if (settings == null)
            {
                settings = new RepositoryPathSettings { ActiveLocation = _initialPersonalPath };
                if (_initialPersonalPath != null)
                    settings.Configs.Add(_initialPersonalPath);
                Save(settings);
            }
            return settings;
        }

        public void Save(RepositoryPathSettings settings)
        {
            if (_repositoryDirectory.Length > 0)
                Directory.CreateDirectory(_repositoryDirectory);
            using (var stream = File.Create(Path.Combine(_repositoryDirectory, FileName)))
                new XmlSerializer(typeof(RepositoryPathSettings)).Serialize(stream, settings);
        }

        /// <summary>
        /// The settings saved in the directory, or null when it holds none.
        /// </summary>
        public static RepositoryPathSettings Read(string repositoryDirectory)
        {
            var path = Path.Combine(repositoryDirectory ?? "", FileName);
            if (!File.Exists(path))
                return null;
            using (var stream = File.OpenRead(path))
                return (RepositoryPathSettings)new XmlSerializer(typeof(RepositoryPathSettings)).Deserialize(stream);
        }
    }
}
