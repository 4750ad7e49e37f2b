using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RenreVo.Revit.FramingExtensions4D.Commands;
using Xunit;

namespace RenreVo.Tests
{
    [Collection("WinForms")]
    public class SettingsCommandsTests
    {
        [Fact]
        public void SettingsCommandsShowOnlyTheLicenceNoticeWhenRefused()
        {
            var data = new ExternalCommandData(new UIApplication(new UIDocument(new Document())));
            string message = "";
            var results = new List<Result>();
            var boxes = ModalBoxes.CloseAll(() =>
            {
                foreach (IExternalCommand command in new IExternalCommand[] { new SmartAssembliesSettingsCommand(), new PartConfigurationCommand(), new SheathingConfigurationCommand() })
                    results.Add(command.Execute(data, ref message, new ElementSet()));
            });
            Assert.Equal(new[] { Result.Cancelled, Result.Cancelled, Result.Cancelled }, results.ToArray());
            Assert.Equal(3, boxes.Count);
            Assert.All(boxes, caption => Assert.DoesNotContain("Exception", caption));
        }
    }
}
