using System.ComponentModel;

namespace RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// Visibility settings of the main element. Its changes are handled by SettingsChangeed,
    /// which passes them on as a change of the settings that own it.
    /// </summary>
    public class VisibilityMainElementVM : SettingsVMBase
    {
        private readonly SmartAssembliesSettingsVM _owner;

        public VisibilityMainElementVM(SmartAssembliesSettingsVM owner)
        {
            _owner = owner;
        }

        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            _owner.OnPropertyChanged(nameof(SmartAssembliesSettingsVM.VisibilityMainElement));
        }
    }
}
