namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.Model
{
    /// <summary>
    /// Settings of one topic (layout, mark, opening offsets) for one layer: the part itself or one
    /// side of the sheathing.
    /// </summary>
    public class LayerSettings
    {
    }
}
