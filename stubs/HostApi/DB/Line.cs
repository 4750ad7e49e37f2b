// Stand-in for the CAD host's API: a straight line, bound between two points or unbound through one.
namespace Autodesk.Revit.DB
{
    public class Line : Curve
    {
        XYZ _origin;
        XYZ _direction;

        Line() { }

        public XYZ Origin => _origin;
        public XYZ Direction => _direction;

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2)
        {
            if (endpoint1.IsAlmostEqualTo(endpoint2))
                throw new Autodesk.Revit.Exceptions.ArgumentsInconsistentException("The points are too close.");
            return new Line { Start = endpoint1, End = endpoint2, _origin = endpoint1, _direction = (endpoint2 - endpoint1).Normalize() };
        }

        public static Line CreateUnbound(XYZ origin, XYZ direction) =>
            new Line { _origin = origin, _direction = direction.Normalize(), IsBound = false };
    }
}
