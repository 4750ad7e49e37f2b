// Stand-in for the CAD host's API: a straight wall of a given width and height along its location line.
namespace Autodesk.Revit.DB
{
    public class Wall : HostObject
    {
        public Wall(Document document, Line location, double width, double height) : base(document)
        {
            Category = Category.GetCategory(document, BuiltInCategory.OST_Walls);
            Location = new LocationCurve(this, location);
            Width = width;
            Height = height;
        }

        public double Width { get; }
        public double Height { get; }

        Line LocationLine => (Line)((LocationCurve)Location).Curve;

        /// <summary>
        /// The normal of the exterior side: left of the location line seen from above.
        /// </summary>
        public XYZ Orientation => XYZ.BasisZ.CrossProduct(LocationLine.Direction).Normalize();

        internal override Face GetSideFace(ShellLayerType side)
        {
            // Each side face is spanned so that its normal points away from the wall.
            var line = LocationLine;
            bool exterior = side == ShellLayerType.Exterior;
            var offset = Orientation * (exterior ? Width / 2 : -Width / 2);
            var face = exterior
                ? new PlanarFace(line.GetEndPoint(1) + offset, line.Direction.Negate(), XYZ.BasisZ, line.Length, Height)
                : new PlanarFace(line.GetEndPoint(0) + offset, line.Direction, XYZ.BasisZ, line.Length, Height);
            face.Reference = new Reference(Id, face);
            return face;
        }
    }
}
