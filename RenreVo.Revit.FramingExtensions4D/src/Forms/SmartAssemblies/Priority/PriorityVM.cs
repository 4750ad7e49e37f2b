using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    /// <summary>
    /// One entry of a priority list: the item it stands for and whether it is selected.
    /// </summary>
    public class PriorityVM<T> : SettingsVMBase
    {
        private bool _isSelected;

        public PriorityVM(T item)
        {
            Item = item;
        }

        public T Item { get; }

        public bool IsSelected
        {
            get => _isSelected;
            set => SetField(ref _isSelected, value);
        }
    }
}
