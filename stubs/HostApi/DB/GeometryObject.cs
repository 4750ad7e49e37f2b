// Stand-in for the CAD host's API: a piece of an element's geometry (a curve, a face).
namespace Autodesk.Revit.DB
{
    public abstract class GeometryObject
    {
    }
}
