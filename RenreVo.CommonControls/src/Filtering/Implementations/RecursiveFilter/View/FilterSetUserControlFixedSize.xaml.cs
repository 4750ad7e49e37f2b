namespace RenreVo.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    using System.Windows.Controls;

    /// <summary>
    /// Пользовательский контрол для вложенного множества рулез - отображает соотвестующий ViewModel проперти
    /// Выполняет роль шаблона для FilterTreeUserControl.
    /// </summary>
    public partial class FilterSetUserControlFixedSize : UserControl
    {
        public FilterSetUserControlFixedSize()
        {
            // Loads only this variant's XAML; layout edits here leave the other variants
            // unchanged.
            this.InitializeComponent();
        }
    }
}
