using Autodesk.Revit.DB;
using RenreVo.BimCore.Enums;
using RenreVo.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;
using RenreVo.Revit.Extentions.InsertElements.VirtualGrid;
using Xunit;

namespace RenreVo.Tests
{
    public class ExtentionsTests
    {
        [Fact]
        public void PredefinedEntriesCarryTheirIdsAndCaptions()
        {
            var byConfig = AdditionalCalculatedParamInfoUtils.ConstructByConfigurationParamInfo();
            var createShared = AdditionalCalculatedParamInfoUtils.ConstructCreateSharedParamParameterInfo();
            var sortMark = AdditionalCalculatedParamInfoUtils.ConstructSortMarkNumberParameterData();
            Assert.True(byConfig.Uid.IsByConfigParam() && createShared.Uid.IsCreateSharedParamGuid() && sortMark.Uid.IsCalculatedSortMarkParamGuid());
            Assert.Equal("<Select Predefined Configuration with Parameter>", byConfig.Name);
            Assert.Equal(("<Create New Shared Parameter>", StorageType.None, true), (createShared.Name, createShared.StorageType, createShared.Virtual));
            Assert.Equal(("Sort Mark Number", ParameterSource.BuildIn, StorageType.Integer, true), (sortMark.Name, sortMark.Source, sortMark.ParamStorageType, sortMark.IsReadOnly));
        }

        [Fact]
        public void NearerWallFaceAndItsPointAreChosen()
        {
            var wall = new Wall(new Document(), Line.CreateBound(XYZ.Zero, new XYZ(10, 0, 0)), 1, 3);
            XYZ point = null;
            Face face = null;
            VGInsertUtilities.GetWallFaceNearestToPoint(new XYZ(4, -2, 1), wall, ref point, ref face);
            Assert.True(point.IsAlmostEqualTo(new XYZ(4, -0.5, 1)));
            Assert.True(((PlanarFace)face).FaceNormal.IsAlmostEqualTo(wall.Orientation.Negate()));
            Assert.Equal(wall.Id, face.Reference.ElementId);

            VGInsertUtilities.GetWallFaceNearestToPoint(new XYZ(4, 2, 1), null, ref point, ref face);
            Assert.True(point.IsAlmostEqualTo(new XYZ(4, -0.5, 1)));
        }
    }
}
