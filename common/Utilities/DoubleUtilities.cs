using System;

namespace RenreVo.Utilities
{
    public static class DoubleUtilities
    {
        const double Tolerance = 1e-9;

        public static bool IsDoublesEqual(double first, double second) => Math.Abs(first - second) < Tolerance;
    }
}
