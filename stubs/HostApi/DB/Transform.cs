// Stand-in for the CAD host's API: an affine transform; here the identity or the reflection across a plane.
namespace Autodesk.Revit.DB
{
    public class Transform
    {
        Plane _plane;

        Transform() { }

        public static Transform CreateReflection(Plane plane) => new Transform { _plane = plane };

        public XYZ OfPoint(XYZ point) =>
            _plane == null ? point : point - _plane.Normal * (2 * (point - _plane.Origin).DotProduct(_plane.Normal));

        public static Transform Identity => new Transform();
    }
}
