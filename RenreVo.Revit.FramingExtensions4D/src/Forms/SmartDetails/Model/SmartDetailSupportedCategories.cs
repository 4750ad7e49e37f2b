using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RenreVo.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    /// <summary>
    /// The fitting part types a smart detail can be placed as.
    /// </summary>
    public static class SmartDetailSupportedCategories
    {
        private static readonly HashSet<PartType> FittingPartTypes = new HashSet<PartType>
        {
            PartType.Elbow,
            PartType.Tee,
            PartType.Cross,
            PartType.Transition,
            PartType.Union,
            PartType.Cap
        };

        public static bool IsValidFittingPartType(PartType partType)
        {
            return FittingPartTypes.Contains(partType);
        }
    }
}
