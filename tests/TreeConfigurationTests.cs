using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Autodesk.Revit.DB.Structure;
using RenreVo.CommonControls.UI.TreeConfiguration.Classes;
using RenreVo.Revit.FramingExtensions4D;
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses;
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using RenreVo.Revit.FramingExtensions4D.Classes.Mark;
using RenreVo.Revit.FramingExtensions4D.Forms;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using RenreVo.Revit.FramingExtensions4D.Forms.RP;
using RenreVo.Wpf.Extensions.ObservableCollections;
using RenreVo.Revit.FramingExtensions4D.Classes.Roof.HipValley;
using RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using RenreVo.Wpf.Extensions.EventsHandlers.WeakAction;
using Xunit;

namespace RenreVo.Tests
{
    [Collection("FramingGlobals")]
    public class TreeConfigurationTests
    {
        static T Tab<T>(TreeWindowVM vm) => vm.TreeNodes.SelectMany(n => n.TabsProvider).OfType<T>().Single();

        [Fact]
        public void SmartAssembliesTreeHasItsNodesInOrderAndFollowsTheSettings()
        {
            var settings = new SmartAssembliesSettingsVM();
            var vm = new SmartAssembliesTreeWindowVM(settings);

            Assert.Equal(new[] { "MainElementGeometry", "SmartDimensions", "DimPriority", "DimPriority" }, vm.TreeNodes.Select(n => n.TAG));
            Assert.Equal(6, vm.TreeNodes[0].TabsProvider.Count);
            Assert.EndsWith("\\OpeningsDC.png", Tab<OpeningsTabProvider>(vm).TabInnerImage);

            settings.PositioningRule = DimensionPositioningRules.TopLeft;
            settings.JoinOpeningsInOneLine = true;
            settings.CutIsOpeningIfBiggerThen = 5;
            Assert.EndsWith("\\OpeningsTLJDO.png", Tab<OpeningsTabProvider>(vm).TabInnerImage);

            settings.DimesnionPrioritys.Priority.Single(p => p.Item == DimensionableItemType.Openings).IsSelected = true;
            Assert.EndsWith("\\DimensionPrioritySideOO.png", Tab<DimensionPriorityTabProvider>(vm).TabOutterImage);

            settings.MainElementPriorities.Priorities.First(p => p.Item == MainElementSide.Back).IsSelected = true;
            Assert.EndsWith("\\CommonDimensioningB.png", Tab<CommonDimensioningInViewTabProvider>(vm).TabInnerImage);

            settings.MainElementSplitOnEquality.SplitDimensionsOnEquality = true;
            settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners = true;
            Assert.EndsWith("\\JointDimensionsJ.png", Tab<MeSlitOnEqualityTabProvider>(vm).TabInnerImage);
            Assert.EndsWith("\\NotePositioningC.png", Tab<NotePositioningTabProvider>(vm).TabInnerImage);
        }

        [Fact]
        public void FramingTreeCaptionsAndPreviewKeysFollowTheConfiguration()
        {
            var floor = TreeNodesInfoVM.GetFloorInfo();
            Assert.Equal("FloorOpeningFrame", floor.WallFraming.PreviewResourceImage);
            Assert.Equal("Ridge (Floor)", floor.Ridge.DisplayName);
            Assert.False(floor.LConnection.IsVisible);
            Assert.Equal("Wall Framing", new TreeNodesInfoVM().WallFraming.DisplayName);
            Assert.Contains("\\RoofFrame\\Noging.png", TreeNodesInfoVM.GetRoofInfo().Nogging.ResourceImage);
            Assert.Equal("RoofNogging", TreeNodesInfoVM.GetRoofInfo().Nogging.PreviewResourceImage);

            var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.FloorFrame);
            Assert.Equal(("Wood Log", "LogWallFraming_Bottom_Plate_Cut"), (log.Nogging.DisplayName, log.DoorFraming.PreviewResourceImage));
            var nailer = TreeNodesInfoVM.GetNailerInfo(FrameHostType.Frame, ConfigurationType.Wood);
            Assert.True(nailer.TConnection.IsVisible);
            Assert.False(nailer.Brace.IsVisible);

            var siding = TreeNodesInfoVM.GetSidingInfo(FrameHostType.RoofFrame);
            Assert.Equal("Flooring", siding.Nogging2.DisplayName);
            Assert.Contains("\\Roof_Flooring\\", siding.CommonSettings.ResourceImage);
            Assert.True(siding.CutOpenings.IsVisible);

            var batten = TreeNodesInfoVM.GetBattenInfo(FrameHostType.Frame);
            Assert.Equal(("Horizontal Nailer", "HorizontalNailerWallFrame"), (batten.Nogging.DisplayName, batten.CommonSettings.PreviewResourceImage));
            Assert.Equal("BattenDoorFraming_King_Studs", batten.GetPreviewImage("DoorFraming", StudType.KingStud));
            Assert.Equal("FloorWindowFraming_Sill", floor.GetPreviewImage("WindowFraming", StudType.SillStud));
            Assert.Equal("FloorWindowFraming", floor.GetPreviewImage("WindowFraming", StudType.VerticalStud));
        }

        [Fact]
        public void SteelTreesShowBridgingIconsOnlyOnTheWallHost()
        {
            var wall = new TreeNodesInfoVM(FrameHostType.Frame, StructuralMaterialType.Steel);
            Assert.EndsWith("\\Tree\\Bridging.png", wall.Nogging.ResourceImage);
            Assert.Equal("Bridging", wall.Nogging.PreviewResourceImage);
            Assert.EndsWith("\\FloorFrame\\Noging.png", new TreeNodesInfoVM(FrameHostType.FloorFrame, StructuralMaterialType.Steel).Nogging.ResourceImage);
        }

        [Fact]
        public void SetToPushesNodesOntoTabsByTag()
        {
            var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended>
            {
                new NameIRuleParameterProviderExtended { TAG = "LConnection" },
                new NameIRuleParameterProviderExtended { TAG = "Bridging" },
                new NameIRuleParameterProviderExtended { TAG = "VerHoleElements" },
            };
            var floor = TreeNodesInfoVM.GetFloorInfo();
            floor.SetTo(tabs);
            Assert.Equal((floor.LConnection.DisplayName, false), (tabs[0].Name, tabs[0].IsVisible));
            Assert.Equal((floor.Nogging.DisplayName, floor.Nogging.ResourceImage), (tabs[1].Name, tabs[1].ImageResourceName));
            Assert.Equal(floor.VertHolesElements.ResourceImage, tabs[2].ImageResourceName);

            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            try
            {
                tabs[0].IsVisible = true;
                floor.SetTo(tabs);
                Assert.True(tabs[0].IsVisible);
            }
            finally
            {
                GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
            }
        }

        [Fact]
        public void SetTabNamesNumbersNoggingsAndKeepsCustomNames()
        {
            var nested = new ObservableCollectionEx<IRuleParameterExtendedProvider> { new NoggingInfoVM("Sub", "Sub nogging", 2) };
            var opening = new DoubleTabOpeningRuleParameterProviderBase("CustomHeaderSill", "Header", StudType.HeaderStud);
            opening.RuleParameters.Add(new RuleParameterExtended { ValueObject = nested });
            opening.DisplayName = "Mine";
            var node = new NameIRuleParameterProviderExtended { TAG = "Nogging" };
            node.RuleParamProvider.Add(new NoggingInfoVM("N", "Nogging", 0));
            node.RuleParamProvider.Add(new NoggingInfoVM("N", "Nogging", 3));
            node.RuleParamProvider.Add(opening);
            var custom = new RuleParameterExtendedProvider("CustomDisplayName", "Group", StudType.VerticalStud) { DisplayName = "Custom" };
            node.RuleParamProvider.Add(custom);

            new TreeNodesInfoVM().SetTabNames(new ObservableCollectionEx<NameIRuleParameterProviderExtended> { node }, StructuralMaterialType.Wood);

            Assert.Equal(new[] { "Nogging", "Nogging IV", "Mine", "Custom" }, node.RuleParamProvider.Select(x => x.DisplayName));
            Assert.Equal("Sub nogging III", nested[0].DisplayName);
        }

        [Fact]
        public void TabBuildersOverrideTheTabsOwnValues()
        {
            var data = new object();
            var tab = new TreeConfigTabBuilder<HipValleyConfigVmTab>().SetTagName("Tag").SetBaseImageName("Img").SetDataContext(data).Build();
            Assert.Equal(("Tag", null, null), (tab.TAG, tab.DisplayName, tab.GroupBoxDisplayName));
            Assert.EndsWith("\\CNC\\Img_2D.png", tab.TabInnerImage);
            Assert.Same(data, tab.Data);
            Assert.Null(new HipValleyConfigVmTab().TabInnerImage);

            var removed = new List<TreeViewTabProviderWithAddRemove>();
            var builder = AddRemoveConfigurationTabBuilder.InitNew().SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(removed.Add, true)).SetDataContext(data);
            var first = builder.SetTagName("First").Build();
            var second = builder.Build();
            Assert.Equal(("First", data, false), (second.TAG, second.Data, second.CanAddTab));
            second.AddTab();
            second.RemoveTab();
            Assert.Equal(new[] { second }, removed);
        }

        [Fact]
        public void SmartDetailsTabPicturesFollowTheUserLanguage()
        {
            var culture = CultureInfo.CurrentUICulture;
            CultureInfo.CurrentUICulture = new CultureInfo("de-DE");
            try
            {
                var tab = new PointEndFacesTab(null, null, null, null);
                Assert.Equal("PointEndFacesTab", tab.TAG);
                Assert.EndsWith("\\Tabs\\PointEndFacesTree_Tab1_2D_DE.png", tab.TabInnerImage);
            }
            finally
            {
                CultureInfo.CurrentUICulture = culture;
            }
        }
    }
}
