using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using RenreVo.Geometry;

namespace RenreVo.ElementUtils
{
    public static class IntersectionUtils
    {
        /// <summary>
        /// The points where the line crosses the wall's side faces; a line along a face crosses
        /// none of it.
        /// </summary>
        public static List<XYZ> FindIntersectionsMethod(Line line, Wall wall)
        {
            var intersections = new List<XYZ>();
            foreach (var face in WallUtilities.GetWallFaces(wall))
            {
                if (!(face is PlanarFace planarFace))
                    continue;
                double along = line.Direction.DotProduct(planarFace.FaceNormal);
                if (Math.Abs(along) < 1e-9)
                    continue;
                var point = line.Origin + line.Direction * ((planarFace.Origin - line.Origin).DotProduct(planarFace.FaceNormal) / along);
                if (ProjectionUtils.GetPointProjected(face, point) != null)
                    intersections.Add(point);
            }
            return intersections;
        }
    }
}
