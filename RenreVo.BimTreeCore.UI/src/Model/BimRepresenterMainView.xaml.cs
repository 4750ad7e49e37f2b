/*
 * Window bound to the BimRepresenterModel passed to the constructor, which becomes its
 * DataContext. The model can close the window through its Close event, which calls CloseView with
 * the dialog result. When the user closes the window, CanClose decides whether to cancel;
 * otherwise CloseView is detached and the model's CloseView is called.
 */
using System.ComponentModel;
using System.Windows;
using RenreVo.BimTreeCore.Models;

namespace RenreVo.BimTreeCore.UI.Model
{
    public partial class BimRepresenterMainView
    {
        public BimRepresenterMainView(BimRepresenterModel bimModel)
        {
            this.DataContext = bimModel;
            this.Closing += ViewClosing;
            this.Loaded += MainView_Loaded;

            bimModel.Close += CloseView;
            this.InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((BimRepresenterModel) DataContext).ViewLoaded();
            // Detached so ViewLoaded runs only once.
            this.Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var dataContext = (BimRepresenterModel) this.DataContext;
            bool canMove = dataContext.CanClose(null);

            if (!canMove)
            {
                e.Cancel = true;
                return;
            }

            dataContext.Close -= CloseView;
            dataContext.CloseView(true);
        }

        private void CloseView(bool b)
        {
            this.DialogResult = b;
            ((BimRepresenterModel) DataContext).Close -= CloseView;
            Close();
        }
    }
}
