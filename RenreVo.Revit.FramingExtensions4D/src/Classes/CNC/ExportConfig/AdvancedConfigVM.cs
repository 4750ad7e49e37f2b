namespace RenreVo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Advanced CNC export configuration: nailing, marking, trimming and naming of the exported
    /// elements, one tab per topic.
    /// </summary>
    public class AdvancedConfigVM
    {
    }
}
