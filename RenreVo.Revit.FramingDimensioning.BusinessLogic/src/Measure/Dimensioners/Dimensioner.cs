using Autodesk.Revit.DB;

namespace RenreVo.Revit.FramingDimensioning.BusinessLogic.Measure.Dimensioners
{
    /// <summary>
    /// Places dimensions of one style in a document.
    /// </summary>
    public class Dimensioner
    {
        private readonly Document _doc;

        public Dimensioner(Document doc)
        {
            _doc = doc;
        }

        public DimensionType DimensionType { get; set; }

        public Dimension CreateDimension(View view, MeasurementBase measurement)
        {
            return _doc.Create.NewDimension(view, measurement.MeasureLine, measurement.References, DimensionType);
        }
    }
}
