/*
 * Marks the ends of profile segments that meet a perpendicular neighbour, choosing between a plain
 * left/right end and a T-connection. Each method takes the pitch of the perpendicular segment,
 * computed from the stored slope flag and bottom-to-top direction, and asks
 * MitterByParameters.IsAngle90, with the bottom flag, whether it counts as 90 degrees. The two
 * methods mirror each other: one sets flags on the next segment, the other on the current one.
 */
namespace RenreVo.Revit.FramingExtensions4D.Classes.Utils
{
    using Commands.Miter;
    using DataClasses.Profile;
    using Autodesk.Revit.DB;

    public class StandartLeftRightSetter : ILeftRightSetter
    {
        private readonly bool _bottom;
        private readonly bool _rotateBySlope;
        private readonly XYZ _bottomToTopDirection;

        /// <summary>
        /// Gates both methods; it is readonly and initialized to true, so the marking always runs
        /// in this class.
        /// </summary>
        private readonly bool setLeftRightInPerpendicularJoins = true;

        public StandartLeftRightSetter(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection)
        {
            _bottom = bottom;
            _rotateBySlope = rotateBySlope;
            _bottomToTopDirection = bottomToTopDirection;
        }

        public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
        {
            if (setLeftRightInPerpendicularJoins)
            {
                // A 90-degree current pitch gives the next segment a left end; any other pitch
                // marks its start as a T-connection. Flags are only set to true here, never
                // cleared.
                if (MitterByParameters.IsAngle90(current.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom))
                {
                    next.IsEndLeft = true;
                }
                else
                {
                    next.IsTConnectionStart = true;
                }
            }
        }

        public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
        {
            if (setLeftRightInPerpendicularJoins)
            {
                // When the next pitch counts as 90 degrees, the current segment gets a right end.
                // Otherwise it ends in a T-connection.
                if (MitterByParameters.IsAngle90(next.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom))
                {
                    current.IsEndRight = true;
                }
                else
                {
                    current.IsTConnectionEnd = true;
                }
            }
        }
    }
}
