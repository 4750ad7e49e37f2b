using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RenreVo.ElementExtentions;
using RenreVo.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using RenreVo.Revit.FramingDimensioning.BusinessLogic.Measure;
using RenreVo.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using RenreVo.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using RenreVo.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace RenreVo.Tests
{
    public class MeasureTests
    {
        [Fact]
        public void AntiParallelLinesGroupTogether()
        {
            var lines = new[]
            {
                Line.CreateBound(XYZ.Zero, new XYZ(1, 1, 0)),
                Line.CreateBound(new XYZ(5, 0, 0), new XYZ(2, -3, 0)),
                Line.CreateBound(XYZ.Zero, new XYZ(0, 1, 0)),
                Line.CreateBound(new XYZ(0, 0, 4), new XYZ(3, 3, 4)),
            };
            var groups = lines.GroupBy(l => l, new ParallelLinesDirectionEqualityComparer()).Select(g => g.Count());
            Assert.Equal(new[] { 3, 1 }, groups);
        }

        [Fact]
        public void MoveToShiftsTheMeasureLineThroughThePoint()
        {
            var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0)) };
            measurement.MoveTo(new XYZ(3, 5, 0));
            Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 5, 0)));
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(10, 5, 0)));
        }

        [Fact]
        public void MeasurerPlacesOneDimensionPerCallWithTheRuleType()
        {
            var doc = new Document();
            var uiDoc = new UIDocument(doc) { ActiveView = new View(doc) };
            var rule = new ElementMeasureRule { DimensionType = new DimensionType(doc) };
            var wall = new Wall(doc, Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0)), 1, 3);
            var inView = new View(doc);
            var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, new DimensionTypesRepository(doc), inView);
            var activeMeasurer = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc), rule, new DimensionTypesRepository(doc), null);

            var dimension = Assert.Single(measurer.Measure(wall));
            Assert.Equal((rule.DimensionType, inView, 2), (dimension.DimensionType, dimension.View, dimension.References.Size));
            Assert.Same(uiDoc.ActiveView, Assert.Single(activeMeasurer.Measure(wall)).View);
            Assert.Equal(2, new FilteredElementCollector(doc).OfClass(typeof(Dimension)).Count());
            Assert.Null(measurer.Measure(null));
        }
    }
}
