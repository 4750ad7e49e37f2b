using Autodesk.Revit.DB;

namespace RenreVo.Geometry
{
    public static class LineUtils
    {
        /// <summary>
        /// Two bound lines are equal when they join the same two points, in either order.
        /// </summary>
        public static bool AreLinesEqual(Line first, Line second)
        {
            XYZ start1 = CurveUtils.GetEndPoint(first, 0), end1 = CurveUtils.GetEndPoint(first, 1);
            XYZ start2 = CurveUtils.GetEndPoint(second, 0), end2 = CurveUtils.GetEndPoint(second, 1);
            return (start1.IsAlmostEqualTo(start2) && end1.IsAlmostEqualTo(end2))
                || (start1.IsAlmostEqualTo(end2) && end1.IsAlmostEqualTo(start2));
        }

        public static Line NewLineUnbound(XYZ origin, XYZ direction) => Line.CreateUnbound(origin, direction);
    }
}
