using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public static class DefaultSettingsUtilities
    {
        /// <summary>
        /// The document's framing member types: the beam types (of the framing categories) when
        /// beams is set, else the detail item types.
        /// </summary>
        public static List<FamilySymbol> InitMaterialClassTypes(Document doc, bool beams)
        {
            return new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol)).Cast<FamilySymbol>()
                .Where(s => s.Category != null && (beams
                    ? GLOBAL_PARAMETERS.allowedCategoriesInt.Contains(s.Category.Id.Value)
                    : s.Category.Id.Value == (long)BuiltInCategory.OST_DetailComponents))
                .ToList();
        }
    }
}
