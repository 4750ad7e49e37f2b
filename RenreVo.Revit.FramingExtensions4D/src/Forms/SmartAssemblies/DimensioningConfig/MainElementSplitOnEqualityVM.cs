namespace RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    public class MainElementSplitOnEqualityVM : SettingsVMBase
    {
        private bool _splitDimensionsOnEquality;

        public bool SplitDimensionsOnEquality
        {
            get => _splitDimensionsOnEquality;
            set => SetField(ref _splitDimensionsOnEquality, value);
        }
    }
}
