// Stand-in for PlatformToNormalizedMapFile.exe, the outside tool that converts a linker map file
// into the normalized map file (.mapx) the variable description handler and TrcAddressUpdater read.
// Usage: PlatformToNormalizedMapFile -i <map file> -o <mapx file>
// It reads the GNU ld map form: a section line ".name 0xSTART 0xSIZE" (name in column 0) and a
// symbol line "    0xADDRESS    name". Exit code 0 on success, 1 on bad arguments or input.
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace PlatformToNormalizedMapFile
{
    public static class Program
    {
        private static readonly Regex SectionLine = new Regex(@"^(\.\S+)\s+0x([0-9A-Fa-f]+)\s+0x([0-9A-Fa-f]+)");
        private static readonly Regex SymbolLine = new Regex(@"^\s+0x([0-9A-Fa-f]+)\s+([A-Za-z_$][\w.$\[\]]*)\s*$");

        public static int Main(string[] args)
        {
            string input = null, output = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "-i") input = args[i + 1];
                else if (args[i] == "-o") output = args[i + 1];
            }

            if (input == null || output == null || !File.Exists(input))
            {
                Console.Error.WriteLine("Usage: PlatformToNormalizedMapFile -i <map file> -o <mapx file>");
                return 1;
            }

            var sections = new XElement("Sections");
            var symbols = new XElement("Symbols");
            string currentSection = null;
            foreach (var line in File.ReadAllLines(input))
            {
                var section = SectionLine.Match(line);
                if (section.Success)
                {
                    currentSection = section.Groups[1].Value;
                    sections.Add(new XElement("Section",
                        new XAttribute("Name", currentSection),
                        new XAttribute("StartAddress", "0x" + section.Groups[2].Value.ToUpperInvariant()),
                        new XAttribute("Size", "0x" + section.Groups[3].Value.ToUpperInvariant())));
                    continue;
                }

                var symbol = SymbolLine.Match(line);
                if (symbol.Success)
                {
                    var element = new XElement("Symbol",
                        new XAttribute("Name", symbol.Groups[2].Value),
                        new XAttribute("SymbolKind", "Plain"),
                        new XAttribute("Address", "0x" + symbol.Groups[1].Value.ToUpperInvariant()));
                    if (currentSection != null)
                    {
                        element.Add(new XAttribute("SectionName", currentSection));
                    }

                    symbols.Add(element);
                }
            }

            var document = new XDocument(new XElement("NormalizedMapFile",
                new XAttribute("Version", "1.0"),
                new XElement("MetaData",
                    new XElement("Compiler", new XAttribute("Name", "GNU"), new XAttribute("Version", "")),
                    new XElement("Platform", new XAttribute("Name", "VEOS")),
                    new XElement("Files", new XElement("File", new XAttribute("Type", "MAP"), new XAttribute("Name", Path.GetFileName(input))))),
                sections,
                symbols));
            document.Save(output);
            return 0;
        }
    }
}
