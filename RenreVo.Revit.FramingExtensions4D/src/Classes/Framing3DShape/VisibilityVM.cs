/*
 * Holds three visibility flags, Front, Side and Back, and raises PropertyChanged for each change.
 * SettingsChangeed enforces a rule between them: while Side or Back is on, Front is forced on and
 * marked read-only, and once both are off, Front becomes editable again. Copies can be made with
 * the copy constructor or with GetCopy.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using RenreVo.Revit.FramingExtensions4D.Annotations;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Framing3DShape
{
    public class VisibilityVM : INotifyPropertyChanged
    {
        /// <summary>
        /// The defaults (Front and Side on, Back off) already satisfy the rule in SettingsChangeed,
        /// which is why the read-only flag starts true.
        /// </summary>
        bool _back;
        bool _front = true;
        bool _side = true;
        bool _isMainGeomentryFrontReadOnly = true;

        public VisibilityVM()
        {
        }

        /// <summary>
        /// Copies only the three flags. IncludePrecastConcreateToConreate is left false and the
        /// read-only flag is left true, whatever the source holds.
        /// </summary>
        public VisibilityVM(VisibilityVM from)
        {
            Back = from.Back;
            Front = from.Front;
            Side = from.Side;
        }

        public bool Front
        {
            get => _front;
            set
            {
                _front = value;
                OnPropertyChanged(nameof(Front));
            }
        }

        public bool Side
        {
            get => _side;
            set
            {
                _side = value;
                OnPropertyChanged(nameof(Side));
            }
        }

        public bool Back
        {
            get => _back;
            set
            {
                _back = value;
                OnPropertyChanged(nameof(Back));
            }
        }

        public bool IncludePrecastConcreateToConreate { get; set; }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Starts true. Keep the XAML binding in line with what the rule below sets.
        /// </summary>
        [XmlIgnore]
        public bool IsMainGeomentryFrontReadOnly
        {
            get => _isMainGeomentryFrontReadOnly;
            set
            {
                _isMainGeomentryFrontReadOnly = value;
                OnPropertyChanged(nameof(IsMainGeomentryFrontReadOnly));
            }
        }

        /// <summary>
        /// The signature matches PropertyChangedEventHandler. If the method is subscribed to this
        /// object's PropertyChanged, setting Front here raises it again. The second pass then finds
        /// read-only already true and Front already on, so it changes nothing and the loop ends.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // Example: Side=false and Back=false make Front editable. Side=true with
                // Front=false sets read-only to true and Front to true.
                if (!Side && !Back)
                {
                    if (IsMainGeomentryFrontReadOnly)
                    {
                        IsMainGeomentryFrontReadOnly = false;
                    }
                }
                else
                {
                    if (!IsMainGeomentryFrontReadOnly)
                    {
                        IsMainGeomentryFrontReadOnly = true;
                    }
                    if (!Front)
                    {
                        Front = true;
                    }
                }
            }
            catch
            {
                // ignored
            }
         }

        /// <summary>
        /// MemberwiseClone copies every field, including the PropertyChanged delegate, so the clone
        /// notifies the same subscribers as the original.
        /// </summary>
        public VisibilityVM GetCopy() => (VisibilityVM) MemberwiseClone();
    }
}
