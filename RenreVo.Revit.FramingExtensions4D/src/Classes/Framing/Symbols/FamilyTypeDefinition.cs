using System.Linq;
using Autodesk.Revit.DB;
using RenreVo.Utilities;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Framing.Symbols
{
    /// <summary>
    /// A framing member type named by family and type, whose depth may come from outside.
    /// </summary>
    public class FamilyTypeDefinition
    {
        public string FamilyName { get; set; }
        public string TypeName { get; set; }
        public bool IsDepthDefinedByExternalSources { get; set; }

        /// <summary>
        /// The family's type named TypeName; when the depth is defined outside, the family's type
        /// of that depth instead. Null when the document has none.
        /// </summary>
        public FamilySymbol GetSymbol(Document doc, double depth)
        {
            var symbols = new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol)).Cast<FamilySymbol>()
                .Where(s => s.FamilyName == FamilyName);
            return IsDepthDefinedByExternalSources
                ? symbols.FirstOrDefault(s => DoubleUtilities.IsDoublesEqual(s.LookupParameter("Depth")?.AsDouble() ?? 0, depth))
                : symbols.FirstOrDefault(s => s.Name == TypeName);
        }
    }
}
