namespace RenreVo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// Which parts of the advanced CNC export settings a settings tree node shows.
    /// </summary>
    public class AdvancedExportSettingsVisibility
    {
    }
}
