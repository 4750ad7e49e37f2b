/*
 * Compares Revit lines by Direction alone, passing both equality and hashing to one XYZ comparer,
 * so position and length are ignored.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RenreVo.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        #region Private Properties

        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        #endregion

        #region Constructors

        public ParallelLinesDirectionEqualityComparer()
        {
            Initialize();
        }

        #endregion

        #region Public Methods

        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        public bool Equals(Line line1, Line line2)
        {
            // A null line throws NullReferenceException when Direction is read.
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        public int GetHashCode(Line line)
        {
            // Hashes with the same comparer that Equals uses, so both apply one rule to the
            // Direction vectors.
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }

        #endregion
    }
}
