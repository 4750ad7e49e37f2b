// Stand-in for the CAD host's API: the point a projection or intersection finds.
namespace Autodesk.Revit.DB
{
    public class IntersectionResult
    {
        internal IntersectionResult(XYZ point)
        {
            XYZPoint = point;
        }

        public XYZ XYZPoint { get; }
    }
}
