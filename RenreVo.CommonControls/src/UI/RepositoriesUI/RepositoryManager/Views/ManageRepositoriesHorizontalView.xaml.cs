using System.Windows.Controls;

namespace RenreVo.CommonControls.UI.RepositoriesUI.RepositoryManager.Views
{
    /// <summary>
    /// Repository bar laid out in one row; the BIM model window places it above its tree.
    /// </summary>
    public partial class ManageRepositoriesHorizontalView : UserControl
    {
        public ManageRepositoriesHorizontalView()
        {
            InitializeComponent();
        }
    }
}
