/*
 * Code-behind for a WPF user control whose content lives only in its XAML.
 */
using RenreVo.CommonControls;
using System.Windows;
using System.Windows.Controls;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for NewAndDeleteButtonControlVertical.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControlVertical : UserControl
    {
        #region Constructors
        public NewAndDeleteButtonControlVertical()
        {
            // Without this call the control renders empty; its elements come only from the markup.
            InitializeComponent();
        }
        #endregion Constructors
    }
}
