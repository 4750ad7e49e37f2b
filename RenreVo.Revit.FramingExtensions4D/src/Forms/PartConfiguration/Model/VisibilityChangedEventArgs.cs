using System;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.Model
{
    public class VisibilityChangedEventArgs : EventArgs
    {
        public VisibilityChangedEventArgs(ConfigurationVisibilitySettings visibilitySettings)
        {
            VisibilitySettings = visibilitySettings;
        }

        public ConfigurationVisibilitySettings VisibilitySettings { get; }
    }
}
