// Stand-in for the CAD host's API: the point a projection or intersection finds, with its distance.
namespace Autodesk.Revit.DB
{
    public class IntersectionResult
    {
        internal IntersectionResult(XYZ point, double distance)
        {
            XYZPoint = point;
            Distance = distance;
        }

        public XYZ XYZPoint { get; }
        public double Distance { get; }
    }
}
