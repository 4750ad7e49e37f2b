/*
 * Adds start, mid and end points to an analyzed custom join item, returns them as a sequence and
 * tests a point against them.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using RenreVo.Geometry;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed
    {
        public XYZ StartPoint { get; set; }
        public XYZ EndPoint { get; set; }
        public XYZ MidPoint { get; set; }

        /// <summary>
        /// Each call builds a new list in the order start, mid, end, which differs from the order
        /// the properties are declared in.
        /// </summary>
        internal IEnumerable<XYZ> GetPoints()
        {
            return new List<XYZ> {StartPoint, MidPoint, EndPoint};
        }

        /// <summary>
        /// Checks start, then mid, then end with PointUtils.IsTwoPointsEqual and stops at the first
        /// match.
        /// </summary>
        public bool ContainsPoint(XYZ point)
        {
            return PointUtils.IsTwoPointsEqual(StartPoint, point) ||
                   PointUtils.IsTwoPointsEqual(MidPoint, point) ||
                   PointUtils.IsTwoPointsEqual(EndPoint, point);
        }
    }
}
