// Stand-in for the CAD host's API: the location of an element placed at one point.
namespace Autodesk.Revit.DB
{
    public class LocationPoint : Location
    {
        public LocationPoint(XYZ point)
        {
            Point = point;
        }

        public XYZ Point { get; set; }
    }
}
