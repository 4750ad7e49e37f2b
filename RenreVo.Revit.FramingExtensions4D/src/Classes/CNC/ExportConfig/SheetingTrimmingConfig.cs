using System;

namespace RenreVo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// One sheathing trimming variant, known by its Uid.
    /// </summary>
    public class SheetingTrimmingConfig
    {
        public string Uid { get; set; } = Guid.NewGuid().ToString();

        public SheathingLayers ValidForLayers { get; set; } = new SheathingLayers();
    }
}
