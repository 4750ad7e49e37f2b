using System;
using System.IO;
using RenreVo.CommonControls.Services;
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;
using RenreVo.Utilities.AppDomainUtils;
using Xunit;

namespace RenreVo.Tests
{
    [Collection("WinForms")]
    public class SettingsCommandsTests
    {
        [Fact]
        public void FramingFoldersFollowTheSavedPathAndThePathDialogSettings()
        {
            // A rooted tool folder name keeps the per-user folders out of the real application data.
            var root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            var repository = Path.Combine(root, "repository");
            ConfigAppDomain.SetValue("ApplicationData_ToolFolderName", root);
            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsE57.SpecialFolderForUserSpecificFiles", repository);
            try
            {
                var common = ConfigurationRepositoryPathUtils.GetPathToCommonToolFolderNotChanging();
                Assert.Equal(Path.Combine(root, "Common Settings"), common);
                Assert.Equal(Path.Combine(common, "Framing Configurations", "Wall"), ConfigurationRepositoryPathUtils.GetPathToFramingConfigurations());
                FramingConfigurationPathConfigUtils.SetPath(FramingConfigurationPathConfigUtils.GetPathSettingsOld(), repository);
                Assert.Equal(repository, ConfigurationRepositoryPathUtils.GetPathToCommonToolFolder());

                Assert.True(ConfigurationRepositoryPathUtils.CreateDefaultConfigurationFilesLocationUserSettingsPathXml());
                Assert.Equal(common, ConfigurePathsController.Create().SetDirectoryPath(repository).GetActiveLocation());
                ConfigAppDomain.SetValue("ApplicationData_SubProductE57CLT", "CLT");
                Assert.Equal(Path.Combine(common, "CLT"), ConfigurationRepositoryPathUtils.GetFramingToolsMainToolFolder());

                ConfigurationRepositoryPathUtils.DeleteDefaultFramingConfigurationsFolder();
                Assert.False(Directory.Exists(common));
            }
            finally
            {
                foreach (var key in new[] { "ApplicationData_ToolFolderName", "PelreLiaRevitBidExtentionsE57.SpecialFolderForUserSpecificFiles", "PelreLiaRevitBidExtentionsE57.FramingConfigurationsPath", "ApplicationData_SubProductE57CLT" })
                    ConfigAppDomain.SetValue(key, null);
                Directory.Delete(root, true);
            }
        }
    }
}
