using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RenreVo.Revit.FramingExtensions4D.Forms.SmartDetails.Model
{
    public static class SelectCategoryExtensions
    {
        /// <summary>
        /// The host categories whose types the selected category lists.
        /// </summary>
        public static List<BuiltInCategory> ToBuiltinCategories(this SelectCategory category)
        {
            switch (category)
            {
                case SelectCategory.GenericModel:
                    return new List<BuiltInCategory> { BuiltInCategory.OST_GenericModel };
                case SelectCategory.DetailComponents:
                    return new List<BuiltInCategory> { BuiltInCategory.OST_DetailComponents };
                case SelectCategory.DuctFittings:
                    return new List<BuiltInCategory> { BuiltInCategory.OST_DuctFitting };
                case SelectCategory.PipeFittings:
                    return new List<BuiltInCategory> { BuiltInCategory.OST_PipeFitting };
                case SelectCategory.FabricationDuctwork:
                    return new List<BuiltInCategory> { BuiltInCategory.OST_FabricationDuctwork };
                default:
                    return new List<BuiltInCategory>();
            }
        }

        public static bool IsFitting(this SelectCategory category)
        {
            return category == SelectCategory.DuctFittings || category == SelectCategory.PipeFittings;
        }
    }
}
