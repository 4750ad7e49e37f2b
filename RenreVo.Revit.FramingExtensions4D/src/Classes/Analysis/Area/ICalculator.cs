/*
 * Contract for a calculator that yields a double without taking arguments.
 */
namespace RenreVo.Revit.FramingExtensions4D.Classes.Analysis.Area
{
    public interface ICalculator
    {
        double Calculate();
    }
}
