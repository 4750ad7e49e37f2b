using RenreVo.Revit.FramingExtensions4D.Classes.Framing.Symbols;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// One piece of a custom join: how it is placed and which member type it is.
    /// </summary>
    public class CustomJoinItemWithType
    {
        public JoinItemDefinition JoinItemDefinition { get; set; } = new JoinItemDefinition();
        public FamilyTypeDefinition TypeDefinition { get; set; } = new FamilyTypeDefinition();
    }
}
