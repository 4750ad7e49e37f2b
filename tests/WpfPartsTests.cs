using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RenreVo.BimTreeCore.Models;
using RenreVo.BimTreeCore.UI.Commands;
using RenreVo.CommonControls.HelperClasses;
using Xunit;

namespace RenreVo.Tests
{
    [Collection("WinForms")]
    public class WpfPartsTests
    {
        public class Item
        {
            public string Name { get; set; }
            public int Count { get; set; }
        }

        [Fact]
        public void JsonHelperReadsWhatItWroteFromStringFileListAndAddress()
        {
            var path = Path.GetTempFileName();
            try
            {
                var json = JsonDeserializer<Item>.Serialize(new Item { Name = "stud", Count = 3 });
                Assert.Equal(3, JsonDeserializer<Item>.DeserializeJson(json).Count);
                File.WriteAllText(path, json);
                Assert.Equal("stud", JsonDeserializer<Item>.DeserializeJsonFromPath(path).Name);
                Assert.Equal("stud", JsonDeserializer<Item>.DeserializeJsonFromUrl(new Uri(path).AbsoluteUri).Name);
                File.WriteAllText(path, JsonDeserializer<Item>.Serialize(new List<Item> { new Item { Count = 1 }, new Item { Count = 2 } }));
                Assert.Equal(new[] { 1, 2 }, JsonDeserializer<Item>.DeserializeJsonFromPathList(path).ConvertAll(i => i.Count));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void BadJsonGivesTheDefaultExceptFromAPathWhereItThrows()
        {
            var path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "{ not json");
                Assert.Null(JsonDeserializer<Item>.DeserializeJson("{ not json"));
                Assert.Equal(0, JsonDeserializer<int>.DeserializeJson("[1, 2"));
                Assert.Null(JsonDeserializer<Item>.DeserializeJsonFromUrl(new Uri(path).AbsoluteUri));
                Assert.ThrowsAny<Exception>(() => JsonDeserializer<Item>.DeserializeJsonFromPath(path));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ViewModelAllowsClosingAndHandsTheResultOnlyToTheWindowStillListening()
        {
            var model = new BimRepresenterModel(null);
            var results = new List<bool>();
            Action<bool> window = results.Add;
            model.Close += window;
            Assert.True(model.CanClose(null));
            model.CloseView(false);
            model.Close -= window;
            model.CloseView(true);
            Assert.Equal(new[] { false }, results);
        }

        [Fact]
        public void BimModelCommandShowsOnlyTheLicenceNoticeAndCancels()
        {
            var data = new ExternalCommandData(new UIApplication(new UIDocument(new Document())));
            var message = "";
            var result = Result.Succeeded;
            var boxes = ModalBoxes.CloseAll(() => result = new BimTreeCommand().Execute(data, ref message, new ElementSet()));
            Assert.Equal(Result.Cancelled, result);
            Assert.Single(boxes);
            Assert.DoesNotContain("Exception", boxes[0]);
        }
    }
}
