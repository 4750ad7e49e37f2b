/*
 * User control that runs Preloader.Load, then builds its XAML content with InitializeComponent.
 */
using System.Windows.Controls;
using RenreVo.Wpf.Preload;

namespace RenreVo.BimTreeCore.UI.Grouping
{
    public partial class SimpleSelectItemsView : UserControl
    {
        public SimpleSelectItemsView()
        {
            //no lag start
            Preloader.Load();
            InitializeComponent();

        }

    }
}
