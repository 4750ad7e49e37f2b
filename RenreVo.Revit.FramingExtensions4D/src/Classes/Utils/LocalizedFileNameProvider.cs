using System.Globalization;
using System.IO;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// Replaces the language mark "_X" at the end of a file name by the user's language, for
        /// example "Tab1_2D_X.png" gives "Tab1_2D_EN.png" for English. Other names are returned as
        /// they are.
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            string name = Path.GetFileNameWithoutExtension(fileName);
            if (!name.EndsWith("_X"))
            {
                return fileName;
            }

            string language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName.ToUpperInvariant();
            return name.Substring(0, name.Length - 1) + language + Path.GetExtension(fileName);
        }
    }
}
