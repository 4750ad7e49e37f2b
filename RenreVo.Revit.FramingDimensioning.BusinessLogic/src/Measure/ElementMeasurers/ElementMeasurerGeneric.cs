using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RenreVo.Common.ValueProviders.Interfaces;
using RenreVo.Revit.FramingDimensioning.BusinessLogic.Measure.Dimensioners;
using RenreVo.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace RenreVo.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    /// <summary>
    /// Measures an element along its location line, from one end to the other, with the style
    /// set on Dimensioner.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private readonly UIDocument _uiDoc;
        private readonly IValueProvider<object, View> _viewProvider;

        public ElementMeasurerGeneric(UIDocument uiDoc) : this(uiDoc, null)
        {
        }

        public ElementMeasurerGeneric(UIDocument uiDoc, IValueProvider<object, View> viewProvider)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        public Dimensioner Dimensioner { get; }

        /// <summary>
        /// Without a view, the view provider's view is used, else the active one. An element with
        /// no location line gives no dimension. The rule's style reaches the dimension through
        /// Dimensioner.DimensionType.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            var result = new List<Dimension>();
            if (!((element.Location as LocationCurve)?.Curve is Line line))
            {
                return result;
            }
            var measurement = new MeasurementBase { MeasureLine = line, Direction = line.Direction };
            measurement.References.Append(line.GetEndPointReference(0));
            measurement.References.Append(line.GetEndPointReference(1));
            result.Add(Dimensioner.CreateDimension(view ?? _viewProvider?.Provide(element) ?? _uiDoc.ActiveView, measurement));
            return result;
        }
    }
}
