using System.Collections.Generic;
using Autodesk.Revit.DB;
using RenreVo.BimCore.Services.ElementProviders;
using RenreVo.ElementExtentions.StorageClasses;
using RenreVo.Geometry;
using RenreVo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using RenreVo.GeometryAnalyzer.Models;
using RenreVo.Revit.ExcelReader.Utils;
using RenreVo.Revit.SmartDetails.Extensions;
using RenreVo.Wpf.Styles;
using Xunit;

namespace RenreVo.Tests
{
    public class FirstPartsTests
    {
        class Wall : Element { public Wall(Document doc) : base(doc) { } }
        class Floor : Element { public Floor(Document doc) : base(doc) { } }

        [Fact]
        public void GetMaxKeepsTheEarlierOfEqualItems()
        {
            var items = new[] { "b1", "a", "b2" };
            Assert.Equal("b1", items.GetMax(s => s[0]));
        }

        [Fact]
        public void LinesAreEqualToTheirReversedTwin()
        {
            var comparer = new LineComparer();
            var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 0));
            Assert.True(comparer.Equals(line, Line.CreateBound(new XYZ(1, 2, 0), new XYZ(0, 0, 0))));
            Assert.False(comparer.Equals(line, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 3, 0))));
        }

        [Fact]
        public void EmptyPrecollectorReturnsItsOwnList()
        {
            var precollector = new CutsPrecollectorEmpty();
            Assert.Same(precollector.Cuts, precollector.CollectPossibleCuts(null, new List<FaceInfo> { new FaceInfo() }));
        }

        [Fact]
        public void ArgumentGivesBackItsValueThroughTheInterface()
        {
            IArgument<int> argument = new Argument<int>(42);
            Assert.Equal(42, argument.Value);
        }

        [Fact]
        public void ThemeTableHoldsLightAndDark()
        {
            var themes = new AvailableThemeResources();
            Assert.IsType<CommonTheme>(themes.CommonResources);
            Assert.IsType<LightTheme>(themes.ThemesResources[ThemeType.Light]);
            Assert.IsType<DarkTheme>(themes.ThemesResources[ThemeType.Dark]);
        }

        [Fact]
        public void InsertedElementDataDeletesTheFirstItemWithTheUniqueId()
        {
            var doc = new Document();
            Element related = new Wall(doc), inserted = new Wall(doc), other = new Wall(doc);
            var data = new InsertedElementData();
            var first = data.AddItem(related, inserted);
            var second = data.AddItem(other, inserted);
            var third = data.AddItem(related, other);
            data.Delete(inserted);
            Assert.Equal(new[] { second, third }, data.Items);
        }

        [Fact]
        public void ElementsOfAClassComeFromTheDocument()
        {
            var doc = new Document();
            var wall = new Wall(doc);
            new Floor(doc);
            Assert.Equal(new Element[] { wall }, new ElementsProviderOfType(typeof(Wall)).Provide(doc));
        }
    }
}
