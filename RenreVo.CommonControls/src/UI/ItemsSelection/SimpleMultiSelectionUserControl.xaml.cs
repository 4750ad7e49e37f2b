/*
 * Code-behind for a WPF user control that adds no behavior beyond its markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace RenreVo.CommonControls.UI.ItemsSelection
{
    public partial class SimpleMultiSelectionUserControl : UserControl
    {
        public SimpleMultiSelectionUserControl()
        {
            // Loads the XAML layout; without it the control has no content.
            InitializeComponent();
        }
    }
}
