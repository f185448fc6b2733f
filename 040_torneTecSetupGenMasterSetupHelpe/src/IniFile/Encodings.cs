/*
 * Picks a text encoding for a file from the byte order mark in its first four bytes, and returns
 * ASCII when none of the checked marks matches.
 */
using System.IO;
using System.Text;

namespace torneTec.SetupGen.MasterSetup.Helper.IniFile
{
    public static class Encodings
    {
        public static Encoding GetEncoding(string filename)
        {
            // Read the BOM
            var bom = new byte[4];
            using (var file = new FileStream(filename, FileMode.Open, FileAccess.Read))
            {
                // A file shorter than four bytes leaves the remaining bytes zero; an empty file
                // gives 00 00 00 00, which matches nothing and yields ASCII.
                file.Read(bom, 0, 4);
            }
            // Analyze the BOM
            if (bom[0] == 0x2b && bom[1] == 0x2f && bom[2] == 0x76) return Encoding.UTF7;
            if (bom[0] == 0xef && bom[1] == 0xbb && bom[2] == 0xbf) return Encoding.UTF8;
            if (bom[0] == 0xff && bom[1] == 0xfe) return Encoding.Unicode; //UTF-16LE
            if (bom[0] == 0xfe && bom[1] == 0xff) return Encoding.BigEndianUnicode; //UTF-16BE
            if (bom[0] == 0 && bom[1] == 0 && bom[2] == 0xfe && bom[3] == 0xff) return Encoding.UTF32;
            return Encoding.ASCII;
        }
    }
}
