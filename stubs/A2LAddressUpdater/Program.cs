// Stand-in for A2LAddressUpdater.exe, the outside tool that writes the real memory addresses into an
// A2L file. Usage: A2LAddressUpdater -i <a2l> -o <a2l> -m <mapx> -c <config> [--keep-existing-addresses]
// Each "0x0000 /* @MemoryAddress@symbol[ + n ...]@ */" gets the symbol's address from the map file plus
// the numeric offsets. Exit code 0: all filled; 3: some symbols not found (left as they are); 1: bad input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace A2LAddressUpdater
{
    public static class Program
    {
        private static readonly Regex Placeholder = new Regex(@"0x[0-9A-Fa-f]+(\s*/\*\s*@MemoryAddress@([^@]*)@\s*\*/)");

        public static int Main(string[] args)
        {
            var options = new Dictionary<string, string>();
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i].StartsWith("-", StringComparison.Ordinal) && !args[i + 1].StartsWith("-", StringComparison.Ordinal))
                {
                    options[args[i]] = args[++i];
                }
            }

            if (!options.TryGetValue("-i", out var input) || !options.TryGetValue("-o", out var output) || !options.TryGetValue("-m", out var mapx)
                || !File.Exists(input) || !File.Exists(mapx))
            {
                Console.Error.WriteLine("Usage: A2LAddressUpdater -i <a2l> -o <a2l> -m <mapx> -c <config>");
                return 1;
            }

            var symbols = XDocument.Load(mapx).Descendants("Symbol")
                .Where(s => s.Attribute("Name") != null && s.Attribute("Address") != null)
                .GroupBy(s => (string)s.Attribute("Name"))
                .ToDictionary(g => g.Key, g => ParseNumber((string)g.First().Attribute("Address")));

            bool complete = true;
            string text = Placeholder.Replace(File.ReadAllText(input), match =>
            {
                var terms = match.Groups[2].Value.Split('+').Select(t => t.Trim()).ToList();
                if (!symbols.TryGetValue(terms[0], out long address))
                {
                    Console.WriteLine("Symbol not found: " + terms[0]);
                    complete = false;
                    return match.Value;
                }

                address += terms.Skip(1).Sum(ParseNumber);
                return "0x" + address.ToString("X8", CultureInfo.InvariantCulture) + match.Groups[1].Value;
            });

            File.WriteAllText(output, text);
            return complete ? 0 : 3;
        }

        private static long ParseNumber(string text)
        {
            text = text.Trim();
            return text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? long.Parse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture)
                : long.Parse(text, CultureInfo.InvariantCulture);
        }
    }
}
