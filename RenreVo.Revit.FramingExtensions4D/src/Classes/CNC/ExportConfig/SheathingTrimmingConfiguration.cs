using System.Collections.Generic;

namespace RenreVo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// The sheathing trimming variants of the CNC export, each for the layers it is valid for.
    /// </summary>
    public class SheathingTrimmingConfiguration
    {
        public List<SheetingTrimmingConfig> ConfigItems { get; set; } = new List<SheetingTrimmingConfig>();
    }
}
