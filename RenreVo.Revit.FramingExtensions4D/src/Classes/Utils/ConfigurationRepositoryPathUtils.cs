/*
 * Works out and creates the folders where the framing tools keep their configuration files, and
 * lets the user pick a storage location through a path dialog.
 * GetPathToCommonToolFolderNotChanging builds a fixed per-user folder under application data.
 * GetFramingToolsMainToolFolder either uses that folder or reads a saved path, saving the fixed
 * folder if none is stored. The configuration subfolder getters all build on that main folder, and
 * the dialog methods read and write the shared ConfigAppDomain values.
 */
using System;
using System.IO;
using Ac.Mui;
using RenreVo.CommonControls.UI.RepositoriesUI.RepositoryPath.View;
using RenreVo.Utilities;
using RenreVo.Common.DTO;
using RenreVo.Utilities.AppDomainUtils;
using RenreVo.CommonControls.Services;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Utils {
   public static class ConfigurationRepositoryPathUtils   {

      public static bool CreateDefaultConfigurationFilesLocationUserSettingsPathXml(string configDirectoryPath = null)
      {
         // A null argument falls back to the configured user-specific folder setting, so callers
         // can omit it.
         configDirectoryPath = configDirectoryPath ?? RenreVo.Utilities.AppDomainUtils.ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsE57.SpecialFolderForUserSpecificFiles", "");
         var customDirectory = GetPathToCommonToolFolderNotChanging();
         var settings = new ConfigurePathsShower()
              .SetRepositoryDirectory(configDirectoryPath)
              .SetInitialPersonalPath(customDirectory)
              .CreateDockSettingsProvider()
              .Load();
         // True only when loading found at least one configuration at the given repository
         // directory.
         return settings.Configs.Count > 0;
      }
      public static bool ConfigurePath(string formTitle, string formSubtitle = null, string configDirectoryPath = null)
      {
         configDirectoryPath = configDirectoryPath ?? RenreVo.Utilities.AppDomainUtils.ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsE57.SpecialFolderForUserSpecificFiles", "");
         var customDirectory = GetPathToCommonToolFolderNotChanging();
         // The subtitle falls back to a localized default label when none is passed.
         var confirmed = new ConfigurePathsShower().SetTitle(formTitle)
              .SetMainOuterGroupBoxHeader(formSubtitle ?? Localization.GetString("labelSelectWhereToStoreFramingConfigFiles"))
              .SetRepositoryDirectory(configDirectoryPath)
              .SetInitialPersonalPath(customDirectory)
              .ShowDialog();
         // Nothing is persisted when the dialog is cancelled, and the return value reports that
         // choice.
         if(confirmed) {
            var pathToSave = ConfigurePathsController.Create().SetDirectoryPath(configDirectoryPath).GetActiveLocation();
            if(InputOutputUtilities.DirectoryExists(pathToSave)) {
               var toolSpecialSettingsFolder = System.IO.Path.Combine(pathToSave, "Tool Settings");
               // The setting is written only when the chosen location exists on disk. It is stored
               // under the ".Window" key, not the key read above.
               RenreVo.Utilities.AppDomainUtils.ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsE57.SpecialFolderForUserSpecificFiles.Window", toolSpecialSettingsFolder);
            }
         }
         return confirmed;
      }

      public static string GetPathToCommonToolFolderNotChanging()
      {
         string customDirectory;
         // The truss build uses the application-data tool folder directly. Other builds nest the
         // common settings folder inside the tool-name folder under roaming application data.
         if(GLOBAL_PARAMETERS.IsTruss)
            customDirectory = ApplicationData.GetApplicationDataAndToolFolder();
         else {
            var toolFolderName = RenreVo.Utilities.AppDomainUtils.ApplicationData.GetFolderNameInFolder(ApplicationData.GetToolNameFolderName(),
               Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            customDirectory = RenreVo.Utilities.AppDomainUtils.ApplicationData.GetFolderNameInFolder(GLOBAL_STATE.CommonSettingFolderName, toolFolderName);
         }

         // The folder is created when missing, so callers get a path that exists unless creation
         // throws.
         if(!Directory.Exists(customDirectory)) {
            Directory.CreateDirectory(customDirectory);
         }
         return customDirectory;
      }
      public static string GetFramingToolsMainToolFolder()
      {
         // The truss build never consults saved path settings. It only appends the sub-product
         // folder for CLT or SmartDocumentation.
         if(GLOBAL_PARAMETERS.IsTruss) {
            var customDirectory = GetPathToCommonToolFolderNotChanging();
            if(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation()) {
               customDirectory = System.IO.Path.Combine(customDirectory, ConfigAppDomain.GetValue("ApplicationData_SubProductE57CLT", ""));
            }
            return customDirectory;
         }
         var paths = FramingConfigurationPathConfigUtils.GetPathSettingsOld();
         string result = paths.GetPath();
         // With no stored path, the fixed folder becomes the default and is saved, so later calls
         // read it back.
         if(result == null) {
            result = GetPathToCommonToolFolderNotChanging();
            FramingConfigurationPathConfigUtils.SetPath(paths, result);
         }
         if(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation()) {
            // For CLT or SmartDocumentation, the path from the old settings is replaced by the
            // current settings path before the sub-product folder is appended.
            result = FramingConfigurationPathConfigUtils.GetPathSettings();
            result = System.IO.Path.Combine(result, ConfigAppDomain.GetValue("ApplicationData_SubProductE57CLT", ""));
         }
         return result;
      }
      public static string GetPathToFramingConfigurations()
      {
         return System.IO.Path.Combine(GetPathToFramingConfigurationsMainFolder(), GLOBAL_PARAMETERS.CONF_PREFIX);
      }

      private static string GetPathToFramingConfigurationsMainFolder()
      {
         return System.IO.Path.Combine(GetPathToCommonToolFolder(), "Framing Configurations");
      }
      public static string GetPathToShopDrawingConfigurationsMainFolder()
      {
         // With main folder M this gives M/Shop Drawing Configurations/Shop Drawing
         // Configurations/CONF_PREFIX. Dimensioning below shares the middle folder.
         return System.IO.Path.Combine(GetPathToCommonToolFolder(), "Shop Drawing Configurations", "Shop Drawing Configurations", GLOBAL_PARAMETERS.CONF_PREFIX);
      }

      public static string GetPathToFrameDimensioningConfigurationsMainFolder()
      {
         return System.IO.Path.Combine(GetPathToCommonToolFolder(), "Shop Drawing Configurations", "Dimensioning Configurations", GLOBAL_PARAMETERS.CONF_PREFIX);
      }

      public static string GetOrCreatePathToSelectionFiltersConfigurations()
      {
         var path = System.IO.Path.Combine(GetPathToCommonToolFolder(), "Selection Filters Configurations");
         try {
            // CreateDirectory does nothing when the folder already exists. Any failure yields an
            // empty string, which callers must check for.
            Directory.CreateDirectory(path);
         }
         catch(Exception) {
            path = string.Empty;
         }
         return path;
      }

      public static string GetPathToCommonToolFolder()
      {
         return GetFramingToolsMainToolFolder();
      }

      public static void DeleteDefaultFramingConfigurationsFolder()
      {
         try {
            // The getter recreates the folder before deletion, so a missing folder cannot make
            // this fail. Other errors, such as locked files, are ignored.
            System.IO.Directory.Delete(GetPathToCommonToolFolderNotChanging(), true);
         }
         catch {
         }
      }
   }
}
