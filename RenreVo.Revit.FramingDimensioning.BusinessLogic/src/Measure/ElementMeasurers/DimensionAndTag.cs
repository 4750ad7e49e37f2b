/*
 * Pairs a Revit Dimension with an IndependentTag so both travel as one value.
 */
using Autodesk.Revit.DB;

namespace RenreVo.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers {
    /// <summary>
    /// Зв'язує розмір з його маркою.
    /// </summary>
    public class DimensionAndTag {
        public Dimension Dimension { get; set; }

        public IndependentTag Tag { get; set; }

        /// <summary>
        /// Stores both references unchecked, so either may be null; the public setters allow
        /// replacing them later.
        /// </summary>
        public DimensionAndTag(Dimension dimension, IndependentTag tag) {
            Dimension = dimension;
            Tag = tag;
        }
    }
}
