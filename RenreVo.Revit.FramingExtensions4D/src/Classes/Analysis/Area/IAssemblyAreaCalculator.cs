/*
 * Contract for computing an assembly instance's area and deciding which elements qualify.
 */
using Autodesk.Revit.DB;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Analysis.Area
{
    public interface IAssemblyAreaCalculator 
    {
        double Calculate(AssemblyInstance assembly);
        bool IsValidElementForCalculation(Element element);
    }
}
