using System.Linq;
using RenreVo.CommonControls.UI.TreeConfiguration.Classes;
using RenreVo.Revit.FramingExtensions4D.Forms;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using Xunit;

namespace RenreVo.Tests
{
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
    }
}
