using System.Windows.Forms;

namespace RenreVo.Revit.Extentions.Utilities
{
    public static class MessageBoxUtilities
    {
        /// <summary>
        /// Shows text in a message box with the given icon, above all other windows when topMost,
        /// with Yes and No buttons when yesNo, else with OK.
        /// </summary>
        public static DialogResult ShowMessage1(string text, MessageBoxIcon icon, bool topMost, bool yesNo)
        {
            var buttons = yesNo ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
            using (var owner = new Form { TopMost = topMost })
            {
                return MessageBox.Show(owner, text, Application.ProductName, buttons, icon);
            }
        }
    }
}
