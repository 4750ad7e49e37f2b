using System.Windows.Controls;

namespace RenreVo.BimTreeCore.UI.Model
{
    /// <summary>
    /// Parameters of the elements chosen in the navigation tree, beside it in the BIM model window.
    /// </summary>
    public partial class ModelPropertiesView : UserControl
    {
        public ModelPropertiesView()
        {
            InitializeComponent();
        }
    }
}
