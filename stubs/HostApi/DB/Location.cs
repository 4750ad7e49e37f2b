// Stand-in for the CAD host's API: where an element stands.
namespace Autodesk.Revit.DB
{
    public class Location
    {
    }
}
