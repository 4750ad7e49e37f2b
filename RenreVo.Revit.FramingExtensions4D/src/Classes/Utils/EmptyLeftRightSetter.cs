/*
 * Implements the left/right setter with both methods doing nothing, so segments at perpendicular
 * joins keep their end flags unchanged.
 */
namespace RenreVo.Revit.FramingExtensions4D.Classes.Utils
{
    using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

    public class EmptyLeftRightSetter : ILeftRightSetter
    {
        public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment { }
        public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment { }
    }
}
