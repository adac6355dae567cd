using System;

namespace Common.BramedorCalculation
{
    public static class CalRange
    {
        /// <summary>Whether two values are equal within 1e-9 of the larger one.</summary>
        public static bool DoubleEquals(double a, double b)
        {
            return Math.Abs(a - b) <= 1e-9 * Math.Max(1, Math.Max(Math.Abs(a), Math.Abs(b)));
        }
    }
}
