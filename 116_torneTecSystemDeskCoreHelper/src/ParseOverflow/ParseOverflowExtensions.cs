using System;

namespace torneTec.SystemDesk.Core.ParseOverflow
{
    /// <summary>
    /// Tells a number that came out of parsing as infinity because the text was out of range
    /// (net48's double.Parse gives infinity there) from a text that really names infinity.
    /// </summary>
    public static class ParseOverflowExtensions
    {
        public static bool IsOverflow(this double value, string text)
        {
            if (!double.IsInfinity(value) || text == null)
            {
                return false;
            }
            var trimmed = text.Trim().TrimStart('+', '-').ToUpperInvariant();
            return trimmed != "INF" && trimmed != "INFINITY" && trimmed != "∞";
        }
    }
}
