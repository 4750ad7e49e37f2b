namespace RenreVo.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    using System.Windows.Controls;

    /// <summary>
    ///     Пользовательский контрол для вложенного множества рулез - отображает соотвестующий ViewModel проперти
    ///     Выполняет роль шаблона для FilterTreeUserControl.
    /// </summary>
    public partial class FilterSetUserControlAutoSize : UserControl
    {
        public FilterSetUserControlAutoSize()
        {
            // Creates the elements declared in the XAML; code touching them must follow this call.
            this.InitializeComponent();
        }
    }
}
