using RenreVo.SplitExtentions;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.Model
{
    /// <summary>
    /// Split of the parts; SplitS is null until the configuration is first shown.
    /// </summary>
    public class PartSplitSettings
    {
        public SplitSettings SplitS { get; set; }
    }
}
