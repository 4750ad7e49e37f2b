/*
 * User control with no logic of its own; InitializeComponent builds its XAML content.
 */
using System.Windows.Controls;

namespace RenreVo.BimTreeCore.UI.ParametersSelection
{
    public partial class OrderItemsControlView : UserControl
    {
        public OrderItemsControlView()
        {
            InitializeComponent();
        }
    }
}
