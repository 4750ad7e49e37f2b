namespace RenreVo.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// File names of pictures that a language may replace: the name is looked up as a code in the
    /// suite's localization, so a language table that maps it gives its own picture; otherwise the
    /// name stays.
    /// </summary>
    public static class LocalizedFileNameProvider
    {
        public static string GetLocalizedFileName(string fileName)
        {
            return Ac.Mui.Localization.GetString(fileName, fileName);
        }
    }
}
