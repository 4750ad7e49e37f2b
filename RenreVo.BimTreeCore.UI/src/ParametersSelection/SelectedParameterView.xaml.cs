/*
 * User control with two PreviewKeyDown handlers that pass the pressed key of the sending DataGrid
 * to the SelectRowByKeyPress extension.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using RenreVo.Common.ExtensionMethods;

namespace RenreVo.BimTreeCore.UI.ParametersSelection
{
    public partial class SelectedParameterView : UserControl
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }


        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Preview events arrive here before the grid's own key handling. e.Handled stays
                // false, so the grid still processes the key, and exceptions from the row
                // selection are discarded.
                if (sender is DataGrid dataGrid)
                    dataGrid.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (sender is DataGrid dataGrid)
                    dataGrid.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
                // ignored
            }
        }
    }
}
