namespace RenreVo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// Base of the custom connections between framed hosts.
    /// </summary>
    public abstract class CustomConnectionBase
    {
    }
}
