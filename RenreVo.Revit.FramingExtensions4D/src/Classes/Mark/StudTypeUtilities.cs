using Autodesk.Revit.DB.Structure;
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Mark
{
    public static class StudTypeUtilities
    {
        /// <summary>
        /// Name of a stud type, as the localization gives it for the code "enumStudType" plus the
        /// type's name: first with the material, then with the configuration type appended, then
        /// plain. For example, a steel nogging is looked up as "enumStudTypeNoggingStudSteel"
        /// first. An empty string means no name is known.
        /// </summary>
        public static string GetEnumName(StudType st, ConfigurationType ct, StructuralMaterialType mt, string tabTag)
        {
            string code = "enumStudType" + st;
            foreach (string candidate in new[] { code + mt, code + ct, code })
            {
                string name = FramingLocalizationUtils.GetString(candidate);
                if (!string.IsNullOrWhiteSpace(name))
                {
                    return name;
                }
            }

            return "";
        }
    }
}
