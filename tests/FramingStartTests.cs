using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RenreVo.Revit.FramingExtensions4D;
using RenreVo.Revit.FramingExtensions4D.Classes;
using RenreVo.Revit.FramingExtensions4D.Classes.Actions;
using RenreVo.Revit.FramingExtensions4D.Classes.Mirror;
using RenreVo.Revit.FramingExtensions4D.Commands;
using Xunit;

namespace RenreVo.Tests
{
    [Collection("WinForms")]
    public class FramingStartTests
    {
        readonly Document _doc = new Document();
        readonly UIDocument _uiDoc;
        readonly Wall _wallA, _wallB;
        readonly List<FamilyInstance> _studsA, _studsB;

        public FramingStartTests()
        {
            _uiDoc = new UIDocument(_doc);
            var symbol = new FamilySymbol(_doc, "Stud", "2x4", BuiltInCategory.OST_StructuralFraming);
            (_wallA, _studsA) = AddWall(symbol, 0);
            (_wallB, _studsB) = AddWall(symbol, 5);
        }

        (Wall, List<FamilyInstance>) AddWall(FamilySymbol symbol, double y)
        {
            var wall = new Wall(_doc, Line.CreateBound(new XYZ(0, y, 0), new XYZ(10, y, 0)), 0.5, 3);
            wall.AddParameter(new Parameter("Framing")).Set("Custom");
            return (wall, new[] { 1.0, 4.0 }.Select(x => FramingCoreTests.AddStud(_doc, symbol, new XYZ(x, y, 0), wall)).ToList());
        }

        static XYZ At(FamilyInstance stud) => ((LocationPoint)stud.Location).Point;

        [Fact]
        public void MirrorThroughAStudMirrorsItsWallOnly()
        {
            _uiDoc.Selection.SetElementIds(new[] { _studsA[1].Id });
            Assert.Equal(Result.Succeeded, MirrorFrames.PromptToMirrorFrame(_uiDoc));
            Assert.True(At(_studsA[0]).IsAlmostEqualTo(new XYZ(9, 0, 0)));
            Assert.True(At(_studsA[1]).IsAlmostEqualTo(new XYZ(6, 0, 0)));
            Assert.True(At(_studsB[0]).IsAlmostEqualTo(new XYZ(1, 5, 0)));
            Assert.False(_doc.IsModifiable);
        }

        [Fact]
        public void ResetChangesBothSelectedWallsAndMarksThem()
        {
            _uiDoc.Selection.SetElementIds(new[] { _wallA.Id, _wallB.Id });
            Assert.Equal(Result.Succeeded, new DefaultFrameSettignsApplyer(_uiDoc).ChangeWallFramingToDefault());
            Assert.Equal("Default", _wallA.LookupParameter("Framing").AsString());
            Assert.Equal("Default", _wallB.LookupParameter("Framing").AsString());
            Assert.Contains(_wallA.Id, FrameActionUtils.HostsToReframe);
            Assert.Contains(_wallB.Id, FrameActionUtils.HostsToReframe);
            Assert.Equal("2x4", Assert.Single(GLOBAL_SETTINGS.GlobalBeamsCache).Name);
        }

        [Fact]
        public void ResetWithNothingChosenAndACancelledPickChangesNothing()
        {
            Assert.Equal(Result.Cancelled, new DefaultFrameSettignsApplyer(_uiDoc).ChangeWallFramingToDefault());
            Assert.Equal("Custom", _wallA.LookupParameter("Framing").AsString());
            _uiDoc.Selection.PickedElements.Add(_studsB[0]);
            Assert.Equal(Result.Succeeded, new DefaultFrameSettignsApplyer(_uiDoc).ChangeWallFramingToDefault());
            Assert.Equal("Custom", _wallA.LookupParameter("Framing").AsString());
            Assert.Equal("Default", _wallB.LookupParameter("Framing").AsString());
        }

        [Fact]
        public void CommandsDoNotSucceedUnderTheRefusingLicence()
        {
            _uiDoc.Selection.SetElementIds(new[] { _wallA.Id });
            var data = new ExternalCommandData(new UIApplication(_uiDoc));
            string message = "";
            var results = new List<Result>();
            var boxes = ModalBoxes.CloseAll(() =>
            {
                foreach (IExternalCommand command in new IExternalCommand[] { new MirrorFramingCommand(), new ResetWallFramingToDefaultCommand(), new SmartAssembliesSettingsCommand(), new PartConfigurationCommand(), new SheathingConfigurationCommand(), new FramingConfigurationFolderCommand() })
                    results.Add(command.Execute(data, ref message, new ElementSet()));
            });
            Assert.All(results, r => Assert.Equal(Result.Cancelled, r));
            Assert.Equal(6, boxes.Count);
            Assert.All(boxes, caption => Assert.DoesNotContain("Exception", caption));
            Assert.True(At(_studsA[0]).IsAlmostEqualTo(new XYZ(1, 0, 0)));
            Assert.Equal("Custom", _wallA.LookupParameter("Framing").AsString());
        }
    }
}
