/*
 * Lets Revit lines serve as keys in hash sets and dictionaries, using LineUtils for equality and
 * hashing the text of both endpoints.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RenreVo.Geometry
{
    public class LineComparer : IEqualityComparer<Line>
    {
        public bool Equals(Line x, Line y) => LineUtils.AreLinesEqual(x, y);
        public int GetHashCode(Line obj)
        {
            try
            {
                return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString() ).GetHashCode();
            }
            catch { }
            // If reading an endpoint throws, the hash falls back to the line object's own hash.
            return obj.GetHashCode();
        }
    }
}
