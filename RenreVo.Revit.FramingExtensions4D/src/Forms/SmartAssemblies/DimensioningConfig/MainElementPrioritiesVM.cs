using System.Linq;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;
using RenreVo.Wpf.Extensions.ObservableCollections;

namespace RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// Which sides of the main element are dimensioned in the view: one entry per side, none
    /// selected at first.
    /// </summary>
    public class MainElementPrioritiesVM
    {
        public ObservableCollectionEx<PriorityVM<MainElementSide>> Priorities { get; } = new ObservableCollectionEx<PriorityVM<MainElementSide>>
        {
            new PriorityVM<MainElementSide>(MainElementSide.Front),
            new PriorityVM<MainElementSide>(MainElementSide.Side),
            new PriorityVM<MainElementSide>(MainElementSide.Back)
        };

        public bool Front() => IsSelected(MainElementSide.Front);

        public bool Side() => IsSelected(MainElementSide.Side);

        public bool Back() => IsSelected(MainElementSide.Back);

        private bool IsSelected(MainElementSide side) => Priorities.Any(x => x.Item == side && x.IsSelected);
    }
}
