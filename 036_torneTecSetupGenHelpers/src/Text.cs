using System.Linq;

namespace torneTec.SetupGen.Helpers
{
    /// <summary>
    /// Version text helpers.
    /// </summary>
    public static class Text
    {
        /// <summary>
        /// Fills a version string to four fields with zeros: "3.3" gives "3.3.0.0". An empty string
        /// gives "0.0.0.0".
        /// </summary>
        public static string ShortVersionStringToFullVersionString(string version)
        {
            string[] parts = string.IsNullOrWhiteSpace(version) ? new string[0] : version.Trim().Split('.');
            return string.Join(".", parts.Concat(Enumerable.Repeat("0", 4)).Take(System.Math.Max(4, parts.Length)));
        }
    }
}
