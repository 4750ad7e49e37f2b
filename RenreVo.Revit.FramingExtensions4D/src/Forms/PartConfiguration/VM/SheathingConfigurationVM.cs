using System;
using RenreVo.Repository.Configuration;
using RenreVo.Revit.FramingExtensions4D.Classes.CNC.NailingTable;
using RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.Model;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// Configuration of the inner and outer sheathing of a framed host, one settings object per
    /// node of its tree.
    /// </summary>
    public class SheathingConfigurationVM : IXmlConfiguration, IXmlConfigurationWithPersistance<SheathingConfigurationVM>
    {
        private ConfigurationVisibilitySettings _visibilitySettings = new ConfigurationVisibilitySettings();

        /// <summary>
        /// Raised when new visibility settings are set, so that the trees showing this
        /// configuration show and hide their nodes and tabs.
        /// </summary>
        public event EventHandler<VisibilityChangedEventArgs> VisibilityChanged;

        public SheatingDimensionSettings SheatingDimensionSettings { get; set; } = new SheatingDimensionSettings();

        public SheathingSidesSettings SheatingLayoutSettings { get; set; } = new SheathingSidesSettings("globalCaptionSheathingLayout");

        public SheathingSidesSettings SheatingMarkSettings { get; set; } = new SheathingSidesSettings("globalCaptionSheathingMark");

        public SheathingSidesSettings AdditionalOpeningOffsets { get; set; } = new SheathingSidesSettings("globalCaptionOpening");

        public SheathingCornerConnectionSettings LConnectionSettings { get; set; } = new SheathingCornerConnectionSettings();

        public SheathingCornerConnectionSettings VConnectionSettings { get; set; } = new SheathingCornerConnectionSettings();

        public TConnectionSettings TConnectionSettings { get; set; } = new TConnectionSettings();

        public SheathingEndConnectionSettings FreeEndConnectionSettings { get; set; } = new SheathingEndConnectionSettings();

        public CncNailingSettings CncNailingSettings { get; set; } = new CncNailingSettings();

        public ConfigurationVisibilitySettings VisibilitySettings
        {
            get => _visibilitySettings;
            set
            {
                _visibilitySettings = value;
                VisibilityChanged?.Invoke(this, new VisibilityChangedEventArgs(value));
            }
        }
    }
}
