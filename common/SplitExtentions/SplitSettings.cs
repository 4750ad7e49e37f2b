namespace RenreVo.SplitExtentions
{
    /// <summary>
    /// How a part is split into pieces; the split tab of a part configuration edits it.
    /// </summary>
    public class SplitSettings
    {
    }
}
