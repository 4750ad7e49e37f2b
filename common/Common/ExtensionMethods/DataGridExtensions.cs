using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace RenreVo.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// Selects the next row, after the selected one and round to the top, whose first cell starts
        /// with the letter of the pressed key; other keys and a grid without columns select nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
        {
            if (key < Key.A || key > Key.Z || dataGrid.Columns.Count == 0)
                return;
            var letter = ((char)('A' + (key - Key.A))).ToString();
            var column = dataGrid.Columns.OrderBy(c => c.DisplayIndex).First();
            var items = dataGrid.Items.Cast<object>().ToList();
            for (var i = 1; i <= items.Count; i++)
            {
                var item = items[(dataGrid.SelectedIndex + i) % items.Count];
                var text = column.OnCopyingCellClipboardContent(item)?.ToString();
                if (text != null && text.StartsWith(letter, System.StringComparison.OrdinalIgnoreCase))
                {
                    dataGrid.SelectedItem = item;
                    dataGrid.ScrollIntoView(item);
                    return;
                }
            }
        }
    }
}
