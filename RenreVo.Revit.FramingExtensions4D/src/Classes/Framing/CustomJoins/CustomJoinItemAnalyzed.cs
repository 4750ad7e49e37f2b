namespace RenreVo.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    /// <summary>
    /// Base of a custom join piece once its place in the join is worked out.
    /// </summary>
    public class CustomJoinItemAnalyzed
    {
    }
}
