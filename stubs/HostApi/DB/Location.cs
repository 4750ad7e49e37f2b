// Stand-in for the CAD host's API: where an element stands in the model.
namespace Autodesk.Revit.DB
{
    public abstract class Location
    {
    }
}
