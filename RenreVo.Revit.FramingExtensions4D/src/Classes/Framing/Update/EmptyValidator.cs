/*
 * Provides an opening-curve validator that accepts every curve without checking it.
 */
using Autodesk.Revit.DB;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Framing.Update
{
    public class EmptyValidator : IOpeningCurveValidator
    {
        public bool IsCurveValidForFrame(Autodesk.Revit.DB.Curve c) 
        {
            // Null curves also pass.
            return true;
        }
    }
}
