using RenreVo.Revit.FramingExtensions4D.Model.Enums;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model
{
    /// <summary>
    /// How a custom join piece is placed: turned sideways or not, and where a sideways piece goes.
    /// </summary>
    public class JoinItemDefinition
    {
        public bool Rotate90 { get; set; }
        public JoinItemRotatedPositionType RotatedPosition { get; set; }
    }
}
