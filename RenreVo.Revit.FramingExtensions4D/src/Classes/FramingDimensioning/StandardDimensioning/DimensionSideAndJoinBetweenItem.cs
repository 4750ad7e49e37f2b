/*
 * Describes one dimensioning row for a view position (front, back or sides). It carries whether
 * dimensions are created, whether they join to other positions, and a localized label derived from
 * the position. Only CreateDimensions raises change notifications.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Ac.Mui;
using RenreVo.Revit.FramingExtensions4D.Annotations;

namespace RenreVo.Revit.FramingExtensions4D.Classes.FramingDimensioning.StandardDimensioning
{
    public class DimensionSideAndJoinBetweenItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Name is computed from this public field. Assigning it raises no notification, so a bound
        /// label does not refresh.
        /// </summary>
        public DimensionElementsInViewPosition Position;

        bool _createDimensions;
        public bool CreateDimensions
        {
            get => _createDimensions;
            set
            {
                _createDimensions = value;
                OnPropertyChanged(nameof(CreateDimensions));
            }
        }

        /// <summary>
        /// This is an auto-property, so changes to it are not announced to bindings.
        /// </summary>
        public bool JoinDimensionsBetweenPositions { get; set; }

        [XmlIgnore]
        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Any position not listed falls back to the enum member's own name as the label
                // text.
                return Position switch
                {
                    DimensionElementsInViewPosition.Front => Localization.GetString("labelFrontElementsInView"),
                    DimensionElementsInViewPosition.Back => Localization.GetString("labelBackElementsInView"),
                    DimensionElementsInViewPosition.Sides => Localization.GetString("labelSideElementsInView"),
                    _ => Position.ToString(),
                };
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName supplies the property name when none is given; the setter above passes
        /// it explicitly with nameof.
        /// </summary>
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
