using System;
using System.IO;

namespace RenreVo.Utilities.AppDomainUtils
{
    /// <summary>
    /// Folders of the tool under the user's roaming application data.
    /// </summary>
    public static class ApplicationData
    {
        public static string GetToolNameFolderName()
        {
            return ConfigAppDomain.GetValue("ApplicationData_ToolFolderName", "RenreVo");
        }

        public static string GetFolderNameInFolder(string folderName, string parentFolder)
        {
            return Path.Combine(parentFolder, folderName);
        }

        public static string GetApplicationDataAndToolFolder()
        {
            return GetFolderNameInFolder(GetToolNameFolderName(), Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
        }
    }
}
