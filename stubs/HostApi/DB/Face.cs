// Stand-in for the CAD host's API: a bounded face of an element's geometry.
namespace Autodesk.Revit.DB
{
    public abstract class Face : GeometryObject
    {
        public Reference Reference { get; internal set; }

        /// <summary>
        /// The nearest point of the face to the point, or null when the point does not project
        /// onto the face.
        /// </summary>
        public abstract IntersectionResult Project(XYZ point);
    }
}
