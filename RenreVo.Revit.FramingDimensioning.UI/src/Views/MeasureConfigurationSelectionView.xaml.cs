namespace RenreVo.Revit.FramingDimensioning.UI.Views
{
    using System.Windows.Controls;

    /// <summary>Interaction logic for MeasureConfigurationSelectionView</summary>
    public partial class MeasureConfigurationSelectionView : UserControl
    {
        /// <summary>Initializes a new instance of the <see cref="MeasureConfigurationSelectionView"/> class.</summary>
        public MeasureConfigurationSelectionView()
        {
            // Builds the control from its XAML; without this call, named elements stay null.
            InitializeComponent();
        }
    }
}
