using System.Linq;

namespace torneTec.SetupGen.Helpers.StringHandling
{
    /// <summary>
    /// Text helpers for setup messages.
    /// </summary>
    public static class torneTecStringHandling
    {
        /// <summary>
        /// Lists the characters of <paramref name="characters"/> joined by <paramref name="separator"/>,
        /// each in single quotes when <paramref name="quote"/> is set: "#%" -> "'#', '%'".
        /// </summary>
        public static string AddSeparatorsToString(string characters, string separator, bool quote)
        {
            return string.Join(separator, (characters ?? string.Empty).Select(c => quote ? "'" + c + "'" : c.ToString()));
        }
    }
}
