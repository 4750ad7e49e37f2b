/*
 * User control whose content comes only from its XAML through InitializeComponent.
 */
using System.Windows.Controls;

namespace RenreVo.BimTreeCore.UI.Model
{
    public partial class NavigationTreeView : UserControl
    {
        public NavigationTreeView()
        {
            this.InitializeComponent();
        }
    }
}
