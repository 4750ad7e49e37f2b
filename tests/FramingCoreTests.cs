using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses;
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening;
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using RenreVo.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;
using RenreVo.Revit.FramingExtensions4D.Classes.Framing.Update;
using RenreVo.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter;
using RenreVo.Revit.FramingExtensions4D.Classes.Framing3DShape;
using RenreVo.Revit.FramingExtensions4D.Classes.FramingDimensioning.StandardDimensioning;
using RenreVo.Revit.FramingExtensions4D.Classes.Library;
using RenreVo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using RenreVo.Revit.FramingExtensions4D.Classes.Mark;
using RenreVo.Revit.FramingExtensions4D.Classes.Selection;
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;
using RenreVo.Revit.FramingExtensions4D.Classes.WorkShop.ExtendedData;
using RenreVo.Revit.FramingExtensions4D.Model.Enums;
using Xunit;

namespace RenreVo.Tests
{
    public class FramingCoreTests
    {
        internal static FamilyInstance AddStud(Document doc, FamilySymbol symbol, XYZ at, Element host)
        {
            var stud = doc.Create.NewFamilyInstance(at, symbol, StructuralType.Beam);
            using (var t = new Transaction(doc, "stud info"))
            {
                t.Start();
                new StudInfo { StudType = StudType.VerticalStud, HostUniqueId = host.UniqueId }.SetStudInfo(stud);
                t.Commit();
            }
            return stud;
        }

        [Fact]
        public void StudFilterTakesOnlyFramingMembersWithStudInfo()
        {
            var doc = new Document();
            var symbol = new FamilySymbol(doc, "Stud", "2x4", BuiltInCategory.OST_StructuralFraming);
            var wall = new Wall(doc, Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0)), 0.5, 3);
            var filter = new StudSelectionFilter();
            Assert.True(filter.AllowElement(AddStud(doc, symbol, XYZ.Zero, wall)));
            Assert.False(filter.AllowElement(doc.Create.NewFamilyInstance(XYZ.Zero, symbol, StructuralType.Beam)));
            Assert.False(filter.AllowElement(wall));
            Assert.False(filter.AllowElement(new Element(doc)));
        }

        [Fact]
        public void LeftRightMarkingFollowsTheFactoryChoiceAndThePitch()
        {
            Assert.IsType<EmptyLeftRightSetter>(LeftRightSetterFactory.Create(false, true, XYZ.BasisZ, true, false, true));
            Assert.IsType<EmptyLeftRightSetter>(LeftRightSetterFactory.Create(false, true, XYZ.BasisZ, false, false, false));
            var setter = LeftRightSetterFactory.Create(false, true, XYZ.BasisZ, true, true, true);
            var up = new ProfileSegment(XYZ.Zero, XYZ.BasisZ);
            var down = new ProfileSegment(XYZ.BasisZ, XYZ.Zero);
            var (a, b, c, d) = (new ProfileSegment(XYZ.Zero, XYZ.BasisX), new ProfileSegment(XYZ.Zero, XYZ.BasisX), new ProfileSegment(XYZ.Zero, XYZ.BasisX), new ProfileSegment(XYZ.Zero, XYZ.BasisX));
            setter.CurrentIsPerpendicularSetNext(up, a);
            setter.CurrentIsPerpendicularSetNext(down, b);
            setter.NextIsPerpendicularSetCurrent(c, up);
            setter.NextIsPerpendicularSetCurrent(d, down);
            Assert.True(a.IsEndLeft && !a.IsTConnectionStart);
            Assert.True(b.IsTConnectionStart && !b.IsEndLeft);
            Assert.True(c.IsEndRight && !c.IsTConnectionEnd);
            Assert.True(d.IsTConnectionEnd && !d.IsEndRight);
        }

        [Fact]
        public void EndLengthenMovesThePlaneAndKeepsItsSettings()
        {
            var end = EndLengthen.CreateOrSetToPoint(null, XYZ.Zero, XYZ.BasisX, 2);
            Assert.True(end.Plane.Origin.IsAlmostEqualTo(new XYZ(2, 0, 0)));
            Assert.Equal(EndLengthenType.ExternallyLengthenedByOtherElements, end.LengthenType);
            Assert.Null(end.Settings);
            end.SetSetting("offset", 1.5);
            end.SetSetting("offset", 2.5);
            Assert.Contains("2.5", Assert.Single(end.Settings.SerializedSettings).Value);
        }

        [Fact]
        public void FramingSettingsSnapshotCopyAndMatchRules()
        {
            var common = new CommonFramingSettings { UseForAllFramingElements = true };
            Assert.True(common.UseForAllFramingElementsPlate);
            common.UseForAllFramingElements = false;
            Assert.True(common.UseForAllFramingElementsPlate);
            Assert.False(common.UseForAllFramingElementsStud);
            Assert.Equal(StructuralMaterialType.Wood, common.STR_TYPE);

            var joined = new JoinedCrippleSettings(new TopCrippleSettings { CreateTopCripples = false, Spacing = 1.25 });
            Assert.False(joined.CreateTopCripples);
            Assert.Equal(1.25, joined.Spacing);
            Assert.Equal(0, joined.StartOffset);

            var missing = new OriginalTypeInfoNotFoundInCurrentProject("Fam", "2x4", "uid", 1, 2);
            Assert.True(missing.IsEqaulTo(new CommonTypeInfoBase { TypeFamilyName = "Fam", TypeName = "2x4", TypeUID = "uid", Width = 9 }));
            Assert.False(missing.IsEqaulTo(new SerializedType { TypeFamilyName = "Fam", TypeName = "2x4", TypeUID = "other" }));
            Assert.False(missing.IsEqaulTo((CommonTypeInfoBase)null));
        }

        [Fact]
        public void SideOrBackForcesFrontOn()
        {
            var visibility = new VisibilityVM { Front = false };
            visibility.PropertyChanged += visibility.SettingsChangeed;
            visibility.Side = false;
            Assert.False(visibility.IsMainGeomentryFrontReadOnly);
            visibility.Back = true;
            Assert.True(visibility.Front && visibility.IsMainGeomentryFrontReadOnly);
        }

        [Fact]
        public void AssemblySchemaIsCreatedOnceAndFoundAgain()
        {
            var schema = AssemblyPersistance.GetOrCreateSchema();
            Assert.NotNull(schema);
            Assert.Same(schema, AssemblyPersistance.GetOrCreateSchema());
            Assert.Same(schema, AssemblyPersistance.GetSchema());
        }

        [Fact]
        public void MarkWritesFramingLayerAndMarkButWoodGradeOnlyWhenAsked()
        {
            var element = new Element(new Document());
            foreach (var name in new[] { "Framing", "Framing Layer", "Mark", "FM Wood Grade" })
                element.AddParameter(new Parameter(name));
            new MarkParametersWithFramingLayer { Framing = "F1", Mark = "M1", WoodGrade = "C24" }.Apply(element);
            Assert.Equal("F1", element.LookupParameter("Framing").AsString());
            Assert.Equal("", element.LookupParameter("Framing Layer").AsString());
            Assert.Equal("M1", element.LookupParameter("Mark").AsString());
            Assert.Null(element.LookupParameter("FM Wood Grade").AsString());
        }

        [Fact]
        public void SidewaysAutomaticPieceTakesTheConnectingLayerDepth()
        {
            var doc = new Document();
            FamilySymbol Symbol(string name, double depth)
            {
                var s = new FamilySymbol(doc, "Block", name, BuiltInCategory.OST_StructuralFraming);
                s.AddParameter(new Parameter("Depth")).Set(depth);
                return s;
            }
            var own = Symbol("own", 0.3);
            var deep = Symbol("deep", 0.5);
            var core = Symbol("core", 0.4);
            var item = new CustomJoinItemWithType();
            item.TypeDefinition.FamilyName = "Block";
            item.TypeDefinition.TypeName = "own";
            item.JoinItemDefinition.RotatedPosition = JoinItemRotatedPositionType.AutomaticDepthByJoining;
            var provider = new FamilySymbolAndDimensionDataProvider();
            Assert.Same(own, provider.GetCustomItemSymbol(item, doc, 0.4, 0.5).Symbol);
            item.JoinItemDefinition.Rotate90 = true;
            var data = provider.GetCustomItemSymbol(item, doc, 0.4, 0.5);
            Assert.Same(deep, data.Symbol);
            Assert.Equal(0.5, data.Depth);
            Assert.False(item.TypeDefinition.IsDepthDefinedByExternalSources);
            Assert.Same(own, provider.GetCustomItemSymbol(item, doc, 0.4, 0).Symbol);
            item.TypeDefinition.IsDepthDefinedByExternalSources = true;
            Assert.Same(core, provider.GetCustomItemSymbol(item, doc, 0.4, 0).Symbol);
        }

        [Fact]
        public void AnalyzedJoinItemFindsItsPoints()
        {
            var item = new CustomJoinItemAnalyzedData { StartPoint = XYZ.Zero, EndPoint = XYZ.BasisX };
            Assert.True(item.ContainsPoint(new XYZ(1, 0, 0)));
            Assert.False(item.ContainsPoint(XYZ.BasisY));
        }

        [Fact]
        public void SingleTopOrBottomSegmentNeedsOneSideOnly()
        {
            Assert.True(new LeftRightManager(1, 0).IsTopOrBottomSegmentSingleOne());
            Assert.True(new LeftRightManager(0, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(1, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(2, 0).IsTopOrBottomSegmentSingleOne());
        }

        [Fact]
        public void SideItemAndCatalogCaptionsComeFromTheLocalization()
        {
            Assert.Equal("Side Elements in View", new DimensionSideAndJoinBetweenItem { Position = DimensionElementsInViewPosition.Sides }.Name);
            Assert.Equal("7", new DimensionSideAndJoinBetweenItem { Position = (DimensionElementsInViewPosition)7 }.Name);
            Assert.Equal("Company Catalog Name", new CustomItems().DisplayColumnCaption);
        }
    }
}
