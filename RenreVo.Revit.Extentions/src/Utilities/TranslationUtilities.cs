namespace RenreVo.Revit.Extentions.Utilities
{
    public static class TranslationUtilities
    {
        public static string GetText(string mlCode, string defaultValue) => Ac.Mui.Localization.GetString(mlCode, defaultValue);
    }
}
