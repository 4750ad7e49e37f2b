using System.IO;

namespace RenreVo.Utilities
{
    public static class InputOutputUtilities
    {
        /// <summary>
        /// False for a null or empty path as well as for a missing folder.
        /// </summary>
        public static bool DirectoryExists(string path)
        {
            return !string.IsNullOrEmpty(path) && Directory.Exists(path);
        }
    }
}
