using System;

namespace RenreVo.Wpf.Extensions.Base
{
    /// <summary>
    /// View model of a window: the window calls ViewLoaded once it is shown, asks CanClose before it
    /// closes, and closes itself with the result that CloseView raises through Close.
    /// </summary>
    public class ViewModelBase
    {
        public event Action<bool> Close;

        public virtual void ViewLoaded()
        {
        }

        public virtual bool CanClose(object parameter)
        {
            return true;
        }

        public void CloseView(bool result)
        {
            Close?.Invoke(result);
        }
    }
}
