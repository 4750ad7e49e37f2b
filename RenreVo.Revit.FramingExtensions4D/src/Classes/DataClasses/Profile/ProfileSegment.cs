using System;
using Autodesk.Revit.DB;

namespace RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.Profile
{
    /// <summary>
    /// One straight piece of a wall's top or bottom profile, with the marks of its ends.
    /// </summary>
    public class ProfileSegment
    {
        public ProfileSegment(XYZ start, XYZ end)
        {
            Start = start;
            End = end;
        }

        public XYZ Start { get; }
        public XYZ End { get; }

        public bool IsEndLeft { get; set; }
        public bool IsEndRight { get; set; }
        public bool IsTConnectionStart { get; set; }
        public bool IsTConnectionEnd { get; set; }

        /// <summary>
        /// Pitch in degrees from start to end, rising towards bottomToTopDirection: 90 straight up,
        /// -90 straight down. Without rotation by slope the sloped pieces lie flat (0); only the
        /// vertical ones keep their pitch.
        /// </summary>
        public double GetRealPitch(bool rotateBySlope, XYZ bottomToTopDirection)
        {
            XYZ direction = (End - Start).Normalize();
            double rise = direction.DotProduct(bottomToTopDirection.Normalize());
            double run = (direction - bottomToTopDirection.Normalize() * rise).GetLength();
            double pitch = Math.Atan2(rise, run) * 180 / Math.PI;
            return rotateBySlope || Math.Abs(Math.Abs(pitch) - 90) < 1e-6 ? pitch : 0;
        }
    }
}
