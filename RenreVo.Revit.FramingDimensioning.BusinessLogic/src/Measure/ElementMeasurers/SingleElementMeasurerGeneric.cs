/*
 * Measures one Revit element against one measurement rule and returns the resulting dimensions.
 * The constructor only stores the document container, rule, dimension type repository and optional
 * view. Each Measure call builds a new ElementMeasurerGeneric, sets its dimensioner's dimension
 * type from the rule, then passes the element, rule and view to MeasureElement.
 */
using Autodesk.Revit.DB;

using RenreVo.ElementExtentions;
using RenreVo.Revit.FramingDimensioning.BusinessLogic.Measure.Dimensioners;
using RenreVo.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using RenreVo.Revit.FramingDimensioning.DataAccess.Repositories;
using System.Collections.Generic;
using RenreVo.Common.ValueProviders.Implementations;

namespace RenreVo.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        private View _view;



        public SingleElementMeasurerGeneric
            ( DocumentContainer docH
            , ElementMeasureRule rule
            , DimensionTypesRepository dimensionTypeProvider
            , View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }

        public IEnumerable<Dimension> Measure(Element item)
        {
            // Stays null when item is null, so callers get null rather than an empty sequence.
            IList<Dimension> result = null;
            if (item != null)
            {
                ElementMeasurerGeneric measurer = null;
                // A stored view is wrapped in a QuickProvider for the measurer; without one, the
                // measurer gets only the UI document.
                if (_view != null)
                {
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc, new QuickProvider<View>(_view));
                }
                else
                {
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc);
                }

                // Set before MeasureElement so the rule's dimension type, looked up by id, is in
                // place when measuring runs.
                measurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);
                result = measurer.MeasureElement(item, _measurementRule, _view);
            }
            return result;
        }
    }
}
