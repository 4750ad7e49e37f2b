namespace RenreVo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    /// <summary>
    /// The sheathing sides a setting is used for; the exterior one to begin with.
    /// </summary>
    public class SheathingLayers
    {
        public bool Exterior { get; set; } = true;

        public bool Interior { get; set; }

        /// <summary>
        /// Each side used becomes unused and the other way round.
        /// </summary>
        public void InverseUtilizedLayers()
        {
            Exterior = !Exterior;
            Interior = !Interior;
        }
    }
}
