using System;

namespace torneTec.SystemDesk.Core
{
    /// <summary>
    /// Value checks that answer instead of throwing.
    /// </summary>
    public static partial class DoCheck
    {
        /// <summary>
        /// Relative tolerance within which two doubles count as equal (rounding of stored and
        /// computed times and values).
        /// </summary>
        private const double RelativeTolerance = 1e-9;

        /// <summary>
        /// Tells whether two doubles are equal up to rounding: exactly equal (infinities
        /// included), or apart by no more than the relative tolerance of the larger magnitude.
        /// NaN equals nothing.
        /// </summary>
        public static bool IsEqual(this double value, double other)
        {
            if (value == other)
                return true;
            if (double.IsNaN(value) || double.IsNaN(other) || double.IsInfinity(value) || double.IsInfinity(other))
                return false;
            double scale = Math.Max(Math.Abs(value), Math.Abs(other));
            return Math.Abs(value - other) <= RelativeTolerance * scale;
        }
    }
}
