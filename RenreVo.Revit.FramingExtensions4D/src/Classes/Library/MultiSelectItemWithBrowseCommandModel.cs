namespace RenreVo.Revit.FramingExtensions4D.Classes.Library
{
    /// <summary>
    /// One item of a multi-select list whose value may be browsed for.
    /// </summary>
    public class MultiSelectItemWithBrowseCommandModel
    {
    }
}
