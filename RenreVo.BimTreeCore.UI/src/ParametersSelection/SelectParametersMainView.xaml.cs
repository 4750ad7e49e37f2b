/*
 * Window code-behind that runs Preloader.Load, then hands its life cycle to the ViewModelBase in
 * DataContext. It calls ViewLoaded on first load. On closing it checks CanClose, cancelling the
 * close when that returns false and otherwise calling the view model's CloseView.
 */
using System.ComponentModel;
using System.Windows;
using RenreVo.Wpf.Extensions.Base;
using RenreVo.Wpf.Preload;

namespace RenreVo.BimTreeCore.UI.ParametersSelection
{
    public partial class SelectParametersMainView
    {
        public SelectParametersMainView()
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

            dataContext.Close -= CloseView;
            dataContext.CloseView(true);
        }

        /// <summary>
        /// Setting DialogResult gives ShowDialog its return value; the handler is then detached
        /// before the window closes.
        /// </summary>
        public void CloseView(bool b)
        {
            this.DialogResult = b;
            ((ViewModelBase) this.DataContext).Close -= CloseView;
            this.Close();
        }
    }
}
