/*
 * WPF user control whose content is defined entirely in its XAML markup, with no added logic.
 */
using System.Windows.Controls;

namespace RenreVo.CommonControls.UI.ItemsSelection
{
    /// <summary>
    /// Логика взаимодействия для ListViewItemSelectionView.xaml
    /// </summary>
    public partial class ListViewItemSelectionView : UserControl
    {
        public ListViewItemSelectionView()
        {
            // Builds the XAML-defined content; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
