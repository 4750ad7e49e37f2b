using System.Windows.Forms;
using RenreVo.SmartBrowser.Mui;
using RenreVo.SplitExtentions.HelperClasses;
using Xunit;

namespace RenreVo.Tests
{
    [Collection("WinForms")]
    public class LocalizationTests
    {
        [Fact]
        public void SmartBrowserTextsComeFromTheTable()
        {
            Assert.Equal("<None>", SmartBrowserMui.GetString("cNone"));
            Assert.Equal("fallback", SmartBrowserMui.GetString("noSuchCode", "fallback"));
        }

        [Fact]
        public void ControlsGetTheTextsOfTheirCodes()
        {
            using (var form = new Form { Text = "globalCaptionFraming" })
            {
                var label = new Label { Text = "globalCaptionMarks" };
                var free = new Label { Text = "plain text" };
                var panel = new Panel();
                panel.Controls.Add(label);
                form.Controls.Add(panel);
                form.Controls.Add(free);
                SmartBrowserMui.SetControlsText(form);
                Assert.Equal(new[] { "Framing", "Marks", "plain text" }, new[] { form.Text, label.Text, free.Text });
            }
        }

        [Fact]
        public void LocalizedDescriptionWrapsTheText()
        {
            Assert.Equal("[Marks]", new LocalizedAttributeSplitExtensions("globalCaptionMarks", "d", "[", "]").Description);
            Assert.Equal("d", new LocalizedAttributeSplitExtensions("noSuchCode", "d").Description);
        }
    }
}
