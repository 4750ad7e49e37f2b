/*
 * Code-behind for a WPF user control whose content is defined entirely in its paired XAML.
 */
using RenreVo.CommonControls;
using System.Windows;
using System.Windows.Controls;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Library.View
{
    /// <summary>
    /// Interaction logic for NewAndDeleteButtonControl.xaml
    /// </summary>
    public partial class NewAndDeleteButtonControl : UserControl
    {
        #region Constructors
        public NewAndDeleteButtonControl()
        {
            // Builds the XAML-defined elements; named parts stay null until this runs.
            InitializeComponent();
        }
        #endregion Constructors
    }
}
