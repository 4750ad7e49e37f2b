/*
 * Used from XAML as a markup extension, this multi-value converter turns a bound category into a
 * list of element entries. The first entry is always a localized "none" item. Smart Details mode
 * lists curve-based family types; any other mode lists point-style types by category rules. A
 * parse failure or any exception yields null. GetDetailPlacementType separately maps a type's
 * family placement to a DetailPlacementType.
 */
using RenreVo.Revit.FramingExtensions4D.Classes.WorkShop.VM;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartDetails.Model;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using RenreVo.ElementUtils;
using Ac.Mui;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Markup;

namespace RenreVo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class StaticSmartDetailsCacheConverter : MarkupExtension, System.Windows.Data.IMultiValueConverter
    {
        /// <summary>
        /// Only values[0] is read, and its text must name a SelectCategory member. The global tool
        /// type then decides which filter runs, so the same category can give different lists in
        /// different modes.
        /// </summary>
        public object Convert(object[] values, System.Type targetType, object parameter, CultureInfo culture)
        {
            //Params
            //  Object[0]  SelectCategory

            try
            {
                if (Enum.TryParse(values[0].ToString(), out SelectCategory selectedCategory))
                {
                    if (SmartDetailsGlobalSettings.SmartDetailsToolType.IsSmartDetails())
                    {
                        return GetValidTypes(selectedCategory);
                    }
                    else
                    {
                        return GetPointBasedTypes(selectedCategory);
                    }
                }
            }
            catch { }

         

            // Reached when the text does not parse or a lookup throws; for example, a null
            // values[0] throws on ToString and ends here. The binding then gets null and no
            // exception.
            return null;
        }


        private List<ElementAndIdAndName> GetValidTypes(SelectCategory selectedCategory)
        {
            // The categories mapped from the selected category are looked up in DetailSettings.doc
            // through the cache controller.
            var categoryElementsValid = SmartDetailsCacheController.GetNonFilteredElementsByCategory(DetailSettings.doc, selectedCategory.ToBuiltinCategories(), true);
            // Index 0 is a placeholder with no element and InvalidElementId, labelled with the
            // localized "cNone" string. The caller can therefore pick "none" even when no type
            // matches.
            List<ElementAndIdAndName> lisCategoryElementsValid = new List<ElementAndIdAndName>()
                {
                    new ElementAndIdAndName(null, Autodesk.Revit.DB.ElementId.InvalidElementId, Localization.GetString("cNone"))
                };
            // An element that is not a FamilySymbol gives null through the as-casts, so both
            // comparisons are false and it is dropped. Only curve-based and curve-based detail
            // families remain.
            lisCategoryElementsValid.AddRange(categoryElementsValid.Where(fs =>
                 (fs.Elem as Autodesk.Revit.DB.FamilySymbol)?.Family?.FamilyPlacementType == Autodesk.Revit.DB.FamilyPlacementType.CurveBased
                 || (fs.Elem as Autodesk.Revit.DB.FamilySymbol)?.Family?.FamilyPlacementType == Autodesk.Revit.DB.FamilyPlacementType.CurveBasedDetail
            ));
            return lisCategoryElementsValid;
        }

        private List<ElementAndIdAndName> GetPointBasedTypes(SelectCategory selectedCategory)
        {
            // Default rule keeps work-plane-based families; the two checks below may replace it, and
            // fitting categories win because that check runs last.
            var categoryElementsValid = SmartDetailsCacheController.GetNonFilteredElementsByCategory(DetailSettings.doc, selectedCategory.ToBuiltinCategories(), true);
            // This work-plane-based test is the rule used when neither check below replaces it.
            System.Func<ElementAndIdAndName, bool> function = fs => (fs.Elem as Autodesk.Revit.DB.FamilySymbol)?.Family?.FamilyPlacementType ==
            Autodesk.Revit.DB.FamilyPlacementType.WorkPlaneBased;

            List<ElementAndIdAndName> lisCategoryElementsValid = new List<ElementAndIdAndName>()
                {
                    new ElementAndIdAndName(null, Autodesk.Revit.DB.ElementId.InvalidElementId, Localization.GetString("cNone"))
                };

            // Fabrication ductwork keeps every cached element, whatever its type or placement.
            if (selectedCategory == SelectCategory.FabricationDuctwork)
            {
                function = fs =>
                {
                    return true;
                };
            }

            if (selectedCategory.IsFitting())
            {
                // Because && short-circuits, GetPartType is called only after the first test
                // proves the element is a FamilySymbol with a one-level-based family, so the hard
                // cast there cannot meet a non-symbol.
                function = fs => (fs.Elem as Autodesk.Revit.DB.FamilySymbol)?.Family?.FamilyPlacementType == Autodesk.Revit.DB.FamilyPlacementType.OneLevelBased
                 && SmartDetailSupportedCategories.IsValidFittingPartType((fs.Elem as Autodesk.Revit.DB.FamilySymbol).GetPartType());
            }
            // Whichever predicate was chosen last is applied in a single pass, after the
            // placeholder entry.
            lisCategoryElementsValid.AddRange(categoryElementsValid.Where(function));
            return lisCategoryElementsValid;
        }

        /// <summary>
        /// CurveBased maps to LineBased and WorkPlaneBased maps to PointBased. Anything else
        /// becomes Undefined, including CurveBasedDetail, non-family types and a null argument.
        /// </summary>
        public static DetailPlacementType GetDetailPlacementType(Autodesk.Revit.DB.ElementType fs)
        {
            var placement = ((fs as Autodesk.Revit.DB.FamilySymbol)?.Family)?.FamilyPlacementType;
            if (placement == Autodesk.Revit.DB.FamilyPlacementType.CurveBased)
            {
                return DetailPlacementType.LineBased;

            }
            else if (placement == Autodesk.Revit.DB.FamilyPlacementType.WorkPlaneBased)
            {
                return DetailPlacementType.PointBased;
            }
            return DetailPlacementType.Undefined;
        }

        /// <summary>
        /// Unused
        /// </summary>
        public object[] ConvertBack(object value, System.Type[] targetTypes, object parameter, CultureInfo culture)
        {
            //No back
            return null;
        }

        /// <summary>
        /// Returning the same instance lets XAML write the converter inline as a markup extension,
        /// without declaring it as a resource first.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
