namespace RenreVo.Revit.FramingDimensioning.UI.Views
{
    using System.Windows.Controls;

    /// <summary>Interaction logic for MeasureDetailsSectionView</summary>
    public partial class MeasureDetailsSectionView : UserControl
    {
        /// <summary>Initializes a new instance of the <see cref="MeasureDetailsSectionView"/> class.</summary>
        public MeasureDetailsSectionView()
        {
            // Loads the content of the XAML whose x:Class names MeasureDetailsSectionView.
            InitializeComponent();
        }
    }
}
