using System;
using System.IO;
using System.Xml.Serialization;
using RenreVo.Licensing;
using Xunit;

namespace RenreVo.Tests
{
    [Collection("WinForms")]
    public class LicensingTests
    {
        [Fact]
        public void UnlicensedToolShowsTheNoticeAndDoesNotRun()
        {
            bool ran = false;
            var boxes = ModalBoxes.CloseAll(() => Licenses.LaunchProtectedTool(() => { Licenses.CheckForSmartBrowserLicense(); ran = true; }));
            Assert.False(ran);
            Assert.Single(boxes);
            Assert.DoesNotContain("Exception", boxes[0]);
        }

        [Fact]
        public void ToolThatThrowsShowsTheErrorBox()
        {
            var boxes = ModalBoxes.CloseAll(() => Licenses.LaunchProtectedTool(() => throw new NotImplementedException()));
            Assert.Equal(new[] { nameof(NotImplementedException) }, boxes);
        }

        [Fact]
        public void LaunchFunctionIsFalseWhenRefusedOrFailedOrNull()
        {
            bool refused = true, failed = true, none = true;
            var boxes = ModalBoxes.CloseAll(() =>
            {
                refused = Licenses.LaunchProtectedToolFunction(() => { Licenses.CheckForBimTreeLicense(); return true; });
                failed = Licenses.LaunchProtectedToolFunction(() => throw new NotImplementedException());
                none = Licenses.LaunchProtectedToolFunction(null);
                Licenses.LaunchProtectedTool(null);
            });
            Assert.False(refused || failed || none);
            Assert.Equal(2, boxes.Count);
        }

        [Fact]
        public void ValidityCheckAndStartIfValidRunNothing()
        {
            bool valid = true, started = false;
            var boxes = ModalBoxes.CloseAll(() =>
            {
                valid = Licenses.IsSpLicenceValid(null);
                LicencingValidation.StartIfValid(() => started = true, Licenses.CheckForRoofLicense);
            });
            Assert.False(valid || started);
            Assert.Single(boxes);
        }

        [Fact]
        public void DistributorConfigurationKeepsRepeatedKeys()
        {
            const string xml = "<configuration><appSettings><add key=\"a\" value=\"1\"/><add key=\"b\" value=\"2\"/><add key=\"a\" value=\"3\"/></appSettings></configuration>";
            var config = (DistributorConfiguration)new XmlSerializer(typeof(DistributorConfiguration)).Deserialize(new StringReader(xml));
            Assert.Equal(new[] { "a=1", "b=2", "a=3" }, config.AppSettings.Adds.ConvertAll(a => a.Key + "=" + a.Value));
        }
    }
}
