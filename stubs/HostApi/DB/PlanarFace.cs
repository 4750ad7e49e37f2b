// Stand-in for the CAD host's API: a flat rectangular face spanned from an origin by two unit directions.
namespace Autodesk.Revit.DB
{
    public class PlanarFace : Face
    {
        readonly double _width;
        readonly double _height;

        internal PlanarFace(XYZ origin, XYZ xVector, XYZ yVector, double width, double height)
        {
            Origin = origin;
            XVector = xVector.Normalize();
            YVector = yVector.Normalize();
            _width = width;
            _height = height;
        }

        public XYZ Origin { get; }
        public XYZ XVector { get; }
        public XYZ YVector { get; }
        public XYZ FaceNormal => XVector.CrossProduct(YVector).Normalize();

        public override IntersectionResult Project(XYZ point)
        {
            const double tolerance = 1e-9;
            var offset = point - Origin;
            double u = offset.DotProduct(XVector), v = offset.DotProduct(YVector);
            if (u < -tolerance || u > _width + tolerance || v < -tolerance || v > _height + tolerance)
                return null;
            var projected = Origin + XVector * u + YVector * v;
            return new IntersectionResult(projected);
        }
    }
}
