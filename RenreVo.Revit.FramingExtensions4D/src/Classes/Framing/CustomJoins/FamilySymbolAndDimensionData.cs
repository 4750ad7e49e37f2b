using Autodesk.Revit.DB;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    /// <summary>
    /// A member type chosen for a custom join piece, with its depth.
    /// </summary>
    public class FamilySymbolAndDimensionData
    {
        public FamilySymbolAndDimensionData(FamilySymbol symbol)
        {
            Symbol = symbol;
            Depth = symbol?.LookupParameter("Depth")?.AsDouble() ?? 0;
        }

        public FamilySymbol Symbol { get; }
        public double Depth { get; }
    }
}
