namespace RenreVo.Revit.FramingExtensions4D.Classes.Utils
{
    /// <summary>
    /// Texts of the framing tools by code, from the suite's localization; an unknown code gives
    /// the default.
    /// </summary>
    public static class FramingLocalizationUtils
    {
        public static string GetString(string mlCode, string defaultValue = "")
        {
            return Ac.Mui.Localization.GetString(mlCode, defaultValue);
        }
    }
}
