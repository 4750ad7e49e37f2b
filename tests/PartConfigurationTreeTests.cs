using System.Collections.Generic;
using System.Linq;
using RenreVo.CommonControls.UI.TreeConfiguration.Classes;
using RenreVo.Repository.Configuration;
using RenreVo.Revit.FramingExtensions4D;
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses;
using RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.Model;
using RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using Xunit;

namespace RenreVo.Tests
{
    [Collection("FramingGlobals")]
    public class PartConfigurationTreeTests
    {
        static readonly string[] NodeTags =
        {
            "SheatingDimensions", "SheathingLayout", "DivisionProfile", "SheathingMark", "Opening",
            "LOutterCornerInner", "LOutterCornerInner", "FConnection", "TConnection", "SheathingCncNailing"
        };

        static PartOrSheathingConfigurationTreeWindowVM<T> Tree<T>(T config, FrameHostType host, bool openAll)
            where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = host;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = openAll;
            try
            {
                return new PartOrSheathingConfigurationTreeWindowVM<T>(config);
            }
            finally
            {
                GLOBAL_STATE.FRAME_HOST_TYPE = FrameHostType.Frame;
                GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
            }
        }

        static IEnumerable<string> Hidden(TreeWindowVM vm) => vm.TreeNodes.Where(n => !n.IsVisible).Select(n => n.TAG + vm.TreeNodes.IndexOf(n));

        [Fact]
        public void PartTreeHasItsNodesInOrderAndHidesConnectionsOnFloorsUnlessAllTheTreeIsOpen()
        {
            var config = new PartConfigurationVM();
            var wall = Tree(config, FrameHostType.Frame, false);
            Assert.Equal(NodeTags, wall.TreeNodes.Select(n => n.TAG));
            Assert.Equal(new[] { "SheathingCncNailing9" }, Hidden(wall));
            Assert.EndsWith(@"NonSheathingParts\Images\Tree\paneling dimensions.png", wall.TreeNodes[0].ImageResourceName);
            Assert.Same(config.SheatingLayoutSettings, wall.TreeNodes[1].TabsProvider[0].Data);
            Assert.Same(config.SplitSettings, wall.TreeNodes[1].TabsProvider[1].Data);
            Assert.NotNull(config.SplitSettings.SplitS);
            Assert.Equal(wall.TreeNodes[5].TabsProvider, wall.TreeNodes[5].VerticalListViewItems);

            var floorConfig = new PartConfigurationVM();
            var floor = Tree(floorConfig, FrameHostType.FloorFrame, false);
            Assert.Equal(new[] { "LOutterCornerInner5", "LOutterCornerInner6", "TConnection8", "SheathingCncNailing9" }, Hidden(floor));
            Assert.EndsWith(@"ImagesFloorWood\Tree\floor paneling dimensions.png", floor.TreeNodes[0].ImageResourceName);
            Assert.False(floor.TreeNodes[7].TabsProvider[0].IsVisible);

            // Visibility settings narrow the host rule but never reopen what it hides.
            floorConfig.VisibilitySettings = new ConfigurationVisibilitySettings { IsOpeningVisible = false, IsLConnectionInnerCornerVisible = false };
            Assert.Equal(new[] { "Opening4", "LOutterCornerInner5", "LOutterCornerInner6", "TConnection8", "SheathingCncNailing9" }, Hidden(floor));
            Assert.False(floor.TreeNodes[5].TabsProvider[0].IsVisible);

            Assert.Empty(Hidden(Tree(new PartConfigurationVM(), FrameHostType.FloorFrame, true)));
        }

        [Fact]
        public void SheathingTreeHasItsNodesInOrderAndHidesConnectionsOnFloorsUnlessAllTheTreeIsOpen()
        {
            var config = new SheathingConfigurationVM();
            var wall = Tree(config, FrameHostType.Frame, false);
            Assert.Equal(NodeTags, wall.TreeNodes.Select(n => n.TAG));
            Assert.Equal(new[] { "SheathingCncNailing9" }, Hidden(wall));
            Assert.Equal(new[] { 1, 2, 2, 2, 2, 4, 4, 4, 1, 1 }, wall.TreeNodes.Select(n => n.TabsProvider.Count));
            Assert.EndsWith(@"Resources\Images\Tree\sheathing L connection.png", wall.TreeNodes[5].ImageResourceName);
            Assert.Same(config.TConnectionSettings.Settings, wall.TreeNodes[8].TabsProvider[0].Data);
            Assert.Equal("Sheathing Dimensions", config.SheatingDimensionSettings.DisplayName);

            var floor = Tree(config, FrameHostType.RoofFrame, false);
            Assert.Equal(new[] { "LOutterCornerInner5", "LOutterCornerInner6", "TConnection8", "SheathingCncNailing9" }, Hidden(floor));
            Assert.EndsWith(@"ImagesFloorWood\Tree\roof sheathing dimensions.png", floor.TreeNodes[0].ImageResourceName);

            // Each side's tabs follow their side's flag; the start/end tabs also keep the host rule.
            config.VisibilitySettings = new ConfigurationVisibilitySettings { IsInnerSheathingVisible = false };
            var lTabs = floor.TreeNodes[5].TabsProvider;
            Assert.Equal(new[] { false, false, true, true }, lTabs.Select(t => t.IsVisible));
            Assert.Equal(new[] { false, false, true, true }, floor.TreeNodes[7].TabsProvider.Select(t => t.IsVisible));
            Assert.Equal(new[] { false, true }, wall.TreeNodes[7].TabsProvider.Take(2).Select(t => t.IsVisible));

            Assert.Empty(Hidden(Tree(new SheathingConfigurationVM(), FrameHostType.FloorFrame, true)));
        }
    }
}
