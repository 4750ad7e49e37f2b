namespace RenreVo.Revit.FramingDimensioning.UI.Views
{
    using System.Windows.Controls;

    /// <summary>Interaction logic for MeasureDetailsView</summary>
    public partial class MeasureDetailsView : UserControl
    {
        /// <summary>Initializes a new instance of the <see cref="MeasureDetailsView"/> class.</summary>
        public MeasureDetailsView()
        {
            // Loads the XAML tree; constructor code that uses named elements must come after this.
            InitializeComponent();
        }
    }
}
