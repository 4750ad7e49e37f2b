// Stand-in for the CAD host's API: a 3D point or vector with real vector maths.
using System;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        const double Tolerance = 1e-9;

        public XYZ() : this(0, 0, 0) { }

        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        public static XYZ Zero => new XYZ(0, 0, 0);
        public static XYZ BasisX => new XYZ(1, 0, 0);
        public static XYZ BasisY => new XYZ(0, 1, 0);
        public static XYZ BasisZ => new XYZ(0, 0, 1);

        public XYZ Negate() => new XYZ(-X, -Y, -Z);
        public double DotProduct(XYZ other) => X * other.X + Y * other.Y + Z * other.Z;
        public XYZ CrossProduct(XYZ other) =>
            new XYZ(Y * other.Z - Z * other.Y, Z * other.X - X * other.Z, X * other.Y - Y * other.X);
        public double GetLength() => Math.Sqrt(DotProduct(this));
        public double DistanceTo(XYZ other) => (this - other).GetLength();
        public XYZ Normalize()
        {
            double length = GetLength();
            return length < Tolerance ? Zero : this / length;
        }
        public bool IsAlmostEqualTo(XYZ other) => IsAlmostEqualTo(other, Tolerance);
        public bool IsAlmostEqualTo(XYZ other, double tolerance) => DistanceTo(other) <= tolerance;

        public static XYZ operator +(XYZ a, XYZ b) => new XYZ(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        public static XYZ operator -(XYZ a, XYZ b) => new XYZ(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        public static XYZ operator -(XYZ a) => a.Negate();
        public static XYZ operator *(XYZ a, double value) => new XYZ(a.X * value, a.Y * value, a.Z * value);
        public static XYZ operator *(double value, XYZ a) => a * value;
        public static XYZ operator /(XYZ a, double value) => new XYZ(a.X / value, a.Y / value, a.Z / value);

        public override string ToString() =>
            string.Format(System.Globalization.CultureInfo.InvariantCulture, "({0:0.000000000}, {1:0.000000000}, {2:0.000000000})", X, Y, Z);
    }
}
