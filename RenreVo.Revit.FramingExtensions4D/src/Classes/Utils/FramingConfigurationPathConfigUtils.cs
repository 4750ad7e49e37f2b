using RenreVo.Common.DTO;
using RenreVo.CommonControls.Services;
using RenreVo.Utilities.AppDomainUtils;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Where the framing tools keep their configurations: the path saved the old way, and the
    /// folder chosen in the path dialog.
    /// </summary>
    public static class FramingConfigurationPathConfigUtils
    {
        private const string PathKey = "PelreLiaRevitBidExtentionsE57.FramingConfigurationsPath";

        public static PathSettings GetPathSettingsOld()
        {
            return new PathSettings { Path = ConfigAppDomain.GetValue(PathKey, null) };
        }

        public static void SetPath(PathSettings paths, string path)
        {
            paths.Path = path;
            ConfigAppDomain.SetValue(PathKey, path);
        }

        /// <summary>
        /// The folder active in the path dialog's settings, or the per-user tool folder while none
        /// is chosen.
        /// </summary>
        public static string GetPathSettings()
        {
            return ConfigurePathsController.Create()
                .SetDirectoryPath(ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsE57.SpecialFolderForUserSpecificFiles", ""))
                .GetActiveLocation() ?? ConfigurationRepositoryPathUtils.GetPathToCommonToolFolderNotChanging();
        }
    }
}
