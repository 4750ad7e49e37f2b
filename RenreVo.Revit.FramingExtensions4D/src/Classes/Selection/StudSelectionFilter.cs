/*
 * Restricts an interactive Revit pick to family instances whose category id is in
 * GLOBAL_PARAMETERS.allowedCategoriesInt and for which StudInfo.HasStudInfo returns true. Any
 * exception raised during these checks is caught and the element is rejected.
 */
using RenreVo.Utilities.Extensions;
using Autodesk.Revit.DB;
using System.Linq;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Selection
{
    public class StudSelectionFilter : Autodesk.Revit.UI.Selection.ISelectionFilter
    {
        public virtual bool AllowElement(Autodesk.Revit.DB.Element element)
        {
            try
            {
                if (element != null)
                {
                    // A null category is rejected here, before its Id is read.
                    if (element.Category == null)
                    {
                        return false;
                    }

                    // The category id goes through IntOrLong before the lookup in
                    // allowedCategoriesInt.
                    if (!GLOBAL_PARAMETERS.allowedCategoriesInt
                        .Contains(element.Category.Id.IntOrLong()))
                    {
                        return false;
                    }
                    if (element is FamilyInstance)
                    {
                        FamilyInstance e = element as FamilyInstance;        
                        // If HasStudInfo throws, the error is ignored and the element falls
                        // through to rejection.
                        try
                        {
                            if (RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.StudInfo.HasStudInfo(e))
                            {
                                return true;
                            }
                        }
                        catch { }

                    }

                    return false;
                }
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Returning false means no sub-element reference can be picked, only whole elements.
        /// </summary>
        public bool AllowReference(Reference refer, XYZ point)
        {
            return false;
        }


    }
}
