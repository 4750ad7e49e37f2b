using System;
using RenreVo.Repository.Configuration;
using RenreVo.Revit.FramingExtensions4D.Classes.CNC.NailingTable;
using RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.Model;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// Configuration of the parts (single-layer boards) of a framed host, one settings object per
    /// node of its tree.
    /// </summary>
    public class PartConfigurationVM : IXmlConfiguration, IXmlConfigurationWithPersistance<PartConfigurationVM>
    {
        private ConfigurationVisibilitySettings _visibilitySettings = new ConfigurationVisibilitySettings();

        /// <summary>
        /// Raised when new visibility settings are set, so that the trees showing this
        /// configuration show and hide their nodes and tabs.
        /// </summary>
        public event EventHandler<VisibilityChangedEventArgs> VisibilityChanged;

        public SheatingDimensionSettings SheatingDimensionSettings { get; set; } = new SheatingDimensionSettings();

        public LayerSettings SheatingLayoutSettings { get; set; } = new LayerSettings();

        public PartSplitSettings SplitSettings { get; set; } = new PartSplitSettings();

        public LayerSettings SheatingMarkSettings { get; set; } = new LayerSettings();

        public LayerSettings OpeningsSettings { get; set; } = new LayerSettings();

        public CornerConnectionSettings LConnectionSettings { get; set; } = new CornerConnectionSettings();

        public CornerConnectionSettings VConnectionSettings { get; set; } = new CornerConnectionSettings();

        public EndConnectionSettings FreeEndConnectionSettings { get; set; } = new EndConnectionSettings();

        public ConnectionSettings TConnectionSettings { get; set; } = new ConnectionSettings();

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

        /// <summary>
        /// Captions the settings as those of parts.
        /// </summary>
        public void InitDisplayAttributes()
        {
            SheatingDimensionSettings.InitDisplayAttributes(true);
        }
    }
}
