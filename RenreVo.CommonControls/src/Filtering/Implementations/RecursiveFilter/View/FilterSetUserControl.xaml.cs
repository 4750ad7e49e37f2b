namespace RenreVo.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    using System.Windows.Controls;

    /// <summary>
    /// Пользовательский контрол для вложенного множества рулез - отображает соотвестующий ViewModel проперти
    /// Выполняет роль шаблона для FilterTreeUserControl.
    /// </summary>
    public partial class FilterSetUserControl : UserControl
    {
        public FilterSetUserControl()
        {
            // Must run first in the constructor; the XAML elements are created only here.
            this.InitializeComponent();
        }
    }
}
