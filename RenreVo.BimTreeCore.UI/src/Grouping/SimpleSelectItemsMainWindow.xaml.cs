/*
 * Window code-behind that hands its life cycle to the ViewModelBase in DataContext. On load it
 * calls ViewLoaded; on closing it asks CanClose and cancels the close when that returns false,
 * otherwise it calls the view model's CloseView.
 */
using System.ComponentModel;
using System.Windows;
using RenreVo.Wpf.Extensions.Base;
using RenreVo.Wpf.Preload;

namespace RenreVo.BimTreeCore.UI.Grouping
{
    public partial class SimpleSelectItemsMainWindow
    {
        public SimpleSelectItemsMainWindow()
        {
            //no lag start
            Preloader.Load();

            this.Closing += ViewClosing;
            this.Loaded += MainView_Loaded;

            this.InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase) this.DataContext).ViewLoaded();
            // Detached so ViewLoaded runs once, even if WPF raises Loaded again.
            this.Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var dataContext = (ViewModelBase) this.DataContext;
            bool canMove = dataContext.CanClose(null);

            if (!canMove)
            {
                e.Cancel = true;
                return;
            }

            // Detached first so this window's CloseView does not run again during a close already
            // under way.
            dataContext.Close -= CloseView;
            dataContext.CloseView(true);
        }

        public void CloseView(bool b)
        {
            this.DialogResult = b;
            ((ViewModelBase) this.DataContext).Close -= CloseView;
            this.Close();
        }
    }
}
