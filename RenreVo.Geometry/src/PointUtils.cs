using Autodesk.Revit.DB;

namespace RenreVo.Geometry
{
    public static class PointUtils
    {
        const double Tolerance = 1e-6;

        /// <summary>
        /// Two points are equal when they lie within the tolerance of each other; a missing point equals none.
        /// </summary>
        public static bool IsTwoPointsEqual(XYZ first, XYZ second) =>
            first != null && second != null && first.IsAlmostEqualTo(second, Tolerance);
    }
}
