using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RenreVo.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Two vectors are equal when they are parallel, pointing the same way or opposite ways.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        private const double Tolerance = 1e-9;
        private const int HashDigits = 6;

        public bool Equals(XYZ first, XYZ second)
        {
            return first.Normalize().CrossProduct(second.Normalize()).GetLength() < Tolerance;
        }

        /// <summary>
        /// Hashes the unit direction turned so that its first clear component is positive, so a
        /// vector and its opposite hash alike.
        /// </summary>
        public int GetHashCode(XYZ vector)
        {
            var direction = vector.Normalize();
            var firstClear = Math.Abs(direction.X) > Tolerance ? direction.X : Math.Abs(direction.Y) > Tolerance ? direction.Y : direction.Z;
            if (firstClear < 0)
            {
                direction = direction.Negate();
            }
            return Math.Round(direction.X, HashDigits).GetHashCode()
                ^ Math.Round(direction.Y, HashDigits).GetHashCode() * 31
                ^ Math.Round(direction.Z, HashDigits).GetHashCode() * 961;
        }
    }
}
