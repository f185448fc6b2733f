using System;

namespace torneTec.Veos.Common.Components.SimulatorKernel.Internal
{
    /// <summary>
    /// Class that holds simulation related static methods.
    /// </summary>
    internal static class SimulationUtilities
    {
        #region public methods

        /// <summary>
        /// Checks if values are equal.
        /// </summary>
        /// <param name="value1">The first <see cref="double"/> to compare.</param>
        /// <param name="value2">The second <see cref="double"/> to compare.</param>
        /// <returns>Return <c>true</c> if <paramref name="value1"/> and <paramref name="value2"/> are
        /// equal, otherwise <c>false</c>.</returns>
        public static bool DoublesEqual(double value1, double value2)
        {
            // Two NaN values count as equal here, although NaN == NaN is false in plain
            // comparison.
            if (Double.IsNaN(value1) && Double.IsNaN(value2))
            {
                return true;
            }
            else if (Double.IsInfinity(value1) && Double.IsInfinity(value2))
            {
                return true;
            }
            else
            {
                // Absolute tolerance, not relative: 1.0 and 1.0 + 1e-13 are equal, but 1e15 and
                // 1e15 + 0.2 are not.
                return Math.Abs(value1 - value2) < 1e-12;
            }
        }

        #endregion
    }
}
