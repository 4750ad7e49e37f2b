namespace RenreVo.Revit.FramingDimensioning.UI.Views
{
    using System.Windows.Controls;

    /// <summary>Interaction logic for MeasureRuleDetailsView</summary>
    public partial class MeasureRuleDetailsView : UserControl
    {
        /// <summary>Initializes a new instance of the <see cref="MeasureRuleDetailsView"/> class.</summary>
        public MeasureRuleDetailsView()
        {
            // Creates every element declared in the XAML, so it runs before anything touches them.
            InitializeComponent();
        }
    }
}
