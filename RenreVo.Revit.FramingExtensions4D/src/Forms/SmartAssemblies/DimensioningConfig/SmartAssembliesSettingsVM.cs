using Prism.Events;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority;

namespace RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// Dimensioning settings of smart assemblies. Its own values notify through PropertyChanged;
    /// each group below notifies on its own.
    /// </summary>
    public class SmartAssembliesSettingsVM : SettingsVMBase
    {
        private DimensionPositioningRules _positioningRule;
        private bool _joinOpeningsInOneLine;
        private double _cutIsOpeningIfBiggerThen;
        private bool _joinStandartCuts;
        private bool _joinNonStandartCuts;
        private bool _joinStandartAndNonStandartCuts;

        /// <summary>
        /// Set by the settings window; may be null.
        /// </summary>
        public IEventAggregator _eventAggregator;

        public SmartAssembliesSettingsVM()
        {
            VisibilityMainElement = new VisibilityMainElementVM(this);
        }

        public DimensionPositioningRules PositioningRule
        {
            get => _positioningRule;
            set => SetField(ref _positioningRule, value);
        }

        public bool JoinOpeningsInOneLine
        {
            get => _joinOpeningsInOneLine;
            set => SetField(ref _joinOpeningsInOneLine, value);
        }

        /// <summary>
        /// A cut bigger than this is dimensioned as an opening.
        /// </summary>
        public double CutIsOpeningIfBiggerThen
        {
            get => _cutIsOpeningIfBiggerThen;
            set => SetField(ref _cutIsOpeningIfBiggerThen, value);
        }

        public bool JoinStandartCuts
        {
            get => _joinStandartCuts;
            set => SetField(ref _joinStandartCuts, value);
        }

        public bool JoinNonStandartCuts
        {
            get => _joinNonStandartCuts;
            set => SetField(ref _joinNonStandartCuts, value);
        }

        public bool JoinStandartAndNonStandartCuts
        {
            get => _joinStandartAndNonStandartCuts;
            set => SetField(ref _joinStandartAndNonStandartCuts, value);
        }

        public MainElementPrioritiesVM MainElementPriorities { get; } = new MainElementPrioritiesVM();

        public VisibilityMainElementVM VisibilityMainElement { get; }

        public MainElementSplitOnEqualityVM MainElementSplitOnEquality { get; } = new MainElementSplitOnEqualityVM();

        public DimensionPrioritiesVM DimesnionPrioritys { get; } = new DimensionPrioritiesVM();
    }
}
