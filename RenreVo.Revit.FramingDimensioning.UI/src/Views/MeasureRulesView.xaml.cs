namespace RenreVo.Revit.FramingDimensioning.UI.Views
{
    using System.Windows.Controls;

    /// <summary>Interaction logic for MeasureRulesView</summary>
    public partial class MeasureRulesView : UserControl
    {
        /// <summary>Initializes a new instance of the <see cref="MeasureRulesView"/> class.</summary>
        public MeasureRulesView()
        {
            // Generated from the XAML; it loads the visual tree this view displays.
            InitializeComponent();
        }
    }
}
