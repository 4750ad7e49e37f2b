using Autodesk.Revit.DB;
using RenreVo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public interface IFamilySymbolAndDimensionDataProvider
    {
        FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth);
    }
}
