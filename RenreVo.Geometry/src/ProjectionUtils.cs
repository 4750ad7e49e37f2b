using Autodesk.Revit.DB;

namespace RenreVo.Geometry
{
    public static class ProjectionUtils
    {
        /// <summary>
        /// The point of the face nearest to p, or null when p does not project onto the face.
        /// </summary>
        public static XYZ GetPointProjected(Face face, XYZ p) => face.Project(p)?.XYZPoint;
    }
}
