/*
 * Code-behind for a window, not a control despite the class name. It exposes EndType with
 * property-change notification so that XAML bindings follow updates.
 */
using System.Windows;
using System.Windows.Controls;
using RenreVo.Revit.FramingExtensions4D.FramingJoins;

namespace RenreVo.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Interaction logic for UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : Window, System.ComponentModel.INotifyPropertyChanged
    {
        public FrameEndType EndType
        {
            get { return _endType; }
            // Raises the event on every set, even when the value is unchanged. Because the name is
            // passed as a literal, renaming the property requires changing the string too.
            set { _endType = value; RaisePropertyChanged("EndType"); }
        }
        private FrameEndType _endType = FrameEndType._0Y2X;


        public UserControl1()
        {
            InitializeComponent();
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means an unsubscribe between the null check
            // and the call cannot cause a null invocation.
            System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
