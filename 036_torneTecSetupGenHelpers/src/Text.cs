using System.IO;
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

        /// <summary>
        /// The encoding of a text file by its byte order mark; UTF-8 when it has none.
        /// </summary>
        public static System.Text.Encoding GetEncoding(string fileName)
        {
            byte[] bom = new byte[4];
            using (FileStream file = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                file.Read(bom, 0, 4);
            }
            if (bom[0] == 0xef && bom[1] == 0xbb && bom[2] == 0xbf) return System.Text.Encoding.UTF8;
            if (bom[0] == 0xff && bom[1] == 0xfe && bom[2] == 0 && bom[3] == 0) return System.Text.Encoding.UTF32;
            if (bom[0] == 0xff && bom[1] == 0xfe) return System.Text.Encoding.Unicode;
            if (bom[0] == 0xfe && bom[1] == 0xff) return System.Text.Encoding.BigEndianUnicode;
            return new System.Text.UTF8Encoding(false);
        }
    }
}
