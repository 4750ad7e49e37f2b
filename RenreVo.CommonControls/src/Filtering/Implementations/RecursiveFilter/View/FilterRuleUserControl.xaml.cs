namespace RenreVo.CommonControls.Filtering.Implementations.RecursiveFilter.View
{
    using System.Windows.Controls;

    /// <summary>
    /// Пользователський контрол правила рекурсивного фильтра. Соответствует классу ParameterFilterRule.
    /// </summary>
    public partial class FilterRuleUserControl : UserControl
    {
        public FilterRuleUserControl()
        {
            // Loads the XAML layout; named elements and bindings exist only after this call.
            this.InitializeComponent();
        }
    }

}
