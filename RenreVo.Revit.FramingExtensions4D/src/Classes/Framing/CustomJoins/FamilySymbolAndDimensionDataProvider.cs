/*
 * Resolves the family symbol for a custom join item and wraps it in a
 * FamilySymbolAndDimensionData, choosing which layer width sizes it. Rotated items with automatic
 * depth use the connecting layer width, with the type's external-depth flag switched on only
 * around that lookup; other items use the core layer width.
 */
using RenreVo.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using RenreVo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins;
using RenreVo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Autodesk.Revit.DB;
using RenreVo.Utilities;
using RenreVo.Revit.FramingExtensions4D.Model.Enums;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
    {
        public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth)
        {
            // A connecting width of 0.2 takes this branch when the other two conditions hold; a
            // width equal to 0 falls through to the core width.
            if (groupItem.JoinItemDefinition.Rotate90 && 
                groupItem.JoinItemDefinition.RotatedPosition == JoinItemRotatedPositionType.AutomaticDepthByJoining &&
                !DoubleUtilities.IsDoublesEqual(connectingLayerWidth, 0))
            {
                // The flag lives on the shared type definition, so its prior value is kept for
                // restoring.
                bool tempState = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
                //set familyType to handle dimensions as external locations
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;
                FamilySymbolAndDimensionData familySymbolData = new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth));
                //set state to as before
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = tempState;
                return familySymbolData;
            }

            // Non-rotated items, other rotated positions or a zero connecting width size by the
            // core layer width.
            return new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth));
        }
    }
}
