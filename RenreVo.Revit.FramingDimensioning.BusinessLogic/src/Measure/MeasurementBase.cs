/*
 * Holds the data for one dimension measurement: the line it is drawn along, the references it
 * measures between, a direction, a category and a tag, with virtual members that subclasses can
 * override.
 */
using RenreVo.Geometry.Extensions;
using RenreVo.Revit.Extentions;
using RenreVo.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace RenreVo.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }
        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }
        public bool FlipDimension { get; set; }
        public virtual Line MeasureLine { get; set; }
        public virtual ReferenceArray References { get; set; }
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
        public virtual XYZ Direction { get; set; }
        public MeasurementCategory MeasurementCategoryType { get; set; }
        public string Tag { get; set; }


        #region Constructor
        public MeasurementBase()
        {
            Initialize();
        }

        /// <summary>
        /// Gives every new measurement an empty reference array, an empty duplicate-reference map
        /// and a zero direction, so these start non-null.
        /// </summary>
        private void Initialize()
        {
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
            Direction = XYZ.Zero;
        }
        #endregion

        public virtual void MoveTo(XYZ point)
        {
            // Assigns MeasureLine the line returned by the MoveTo extension for the given point.
            this.MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            // True only when the category is Sloped.
            return MeasurementCategoryType.Equals(MeasurementCategory.Sloped);
        }
    }
}
