using System;

namespace RenreVo.Revit.FramingExtensions4D.Commands.Miter
{
    public static class MitterByParameters
    {
        /// <summary>
        /// True for a pitch of 90 degrees on a top profile, or of -90 degrees on a bottom profile,
        /// where the profile is seen from its other side.
        /// </summary>
        public static bool IsAngle90(double pitch, bool bottom) => Math.Abs(pitch - (bottom ? -90 : 90)) < 1e-6;
    }
}
