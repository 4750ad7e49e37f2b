/*
 * Picks, from a wall's faces, the one onto which a point projects at the shortest distance, and
 * hands back that face and the projected point through ref parameters.
 */
using Autodesk.Revit.DB;
using RenreVo.Geometry;
using Autodesk.Revit.DB.Structure;
using RenreVo.ElementUtils;
using RenreVo.Revit.Extentions.ExplodeWall;
using RenreVo.Revit.Extentions.InsertElements;

namespace RenreVo.Revit.Extentions.InsertElements.VirtualGrid
{
    public static class VGInsertUtilities
    {
        /// <summary>
        /// If the wall is null or no face yields a projection, pInsert and fInsert keep whatever
        /// values the caller passed in.
        /// </summary>
        public static void GetWallFaceNearestToPoint(XYZ p, Wall hostWall, ref XYZ pInsert, ref Face fInsert)
        {
            if (hostWall != null)
            {
                var wallFaces = WallUtilities.GetWallFaces(hostWall);
                // Only the faces returned by GetFacesWithReferences are candidates for the nearest
                // face.
                wallFaces = NewWallInformation.GetFacesWithReferences(hostWall, wallFaces, null);

                // Starting at double.MaxValue means the first face that projects always becomes
                // the current best.
                var distanceMeasure = double.MaxValue;
                foreach (var face in wallFaces)
                {
                    if (face != null)
                    {
                        try
                        {
                            if (hostWall != null)
                            {
                                var intersections = IntersectionUtils.FindIntersectionsMethod(LineUtils.NewLineUnbound(p,
                                    hostWall.Orientation), hostWall);
                                var xp = intersections.Count;
                            }
                        }
                        catch
                        {
                        }

                        var pointProjected = ProjectionUtils.GetPointProjected(face, p);
                        // A null projection means the point has no projection on this face, so the
                        // face is skipped.
                        if (pointProjected != null)
                        {
                            var dis = pointProjected.DistanceTo(p);

                            // The strict less-than keeps the earlier face on a tie. For distances
                            // 0.5, 0.2 and 0.2, the first 0.2 face wins.
                            if (dis < distanceMeasure)
                            {
                                distanceMeasure = dis;
                                fInsert = face;
                                pInsert = ProjectionUtils.GetPointProjected(face, p);
                            }
                        }
                    }
                }
            }
        }
    }
}
