/*
 * In-memory INI model with a line reader and a writer. IniFile.Read turns a file into sections
 * holding name/value properties, and IniFileWriter.Write turns any IIniFile back into lines at its
 * Path. Sections and properties keep their order and their duplicates in both directions.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.InterfaceDefinitions.PlatformManagement;

namespace torneTec.PlatformManagement.Foundation
{
    /// <summary>A section of an INI file made in memory.</summary>
    public class Section : ISection
    {
        private readonly List<IniProperty> properties = new List<IniProperty>();

        public Section(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public IEnumerable<IniProperty> Porperties => properties;

        public void AddProperty(IniProperty property)
        {
            properties.Add(property);
        }
    }

    /// <summary>An INI file made in memory or read from its path.</summary>
    public class IniFile : IIniFile
    {
        private readonly List<ISection> sections = new List<ISection>();

        public IniFile(string path)
        {
            Path = path;
        }

        public string Path { get; set; }

        public IEnumerable<ISection> Sections => sections;

        public void AddSection(ISection section)
        {
            sections.Add(section);
        }

        /// <summary>Reads "[Section]" lines and "name=value" lines below them (';' starts a comment line).</summary>
        public static IniFile Read(string path)
        {
            var file = new IniFile(path);
            Section current = null;
            // Lines are trimmed first, so indented comments and headers are recognized; blank
            // lines and ';' lines are dropped.
            foreach (var line in File.ReadAllLines(path).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith(";")))
            {
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // Section names are trimmed inside the brackets, so "[ A ]" gives "A".
                    current = new Section(line.Substring(1, line.Length - 2).Trim());
                    file.AddSection(current);
                }
                else if (current != null && line.Contains("="))
                {
                    // Lines before the first section, or without '=', are ignored. Splitting
                    // happens at the first '=', so "a=b=c" gives name "a" and value "b=c".
                    int eq = line.IndexOf('=');
                    current.AddProperty(new IniProperty(line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim()));
                }
            }

            return file;
        }
    }

    /// <summary>Writes INI files.</summary>
    public static class IniFileWriter
    {
        /// <summary>Writes the file's sections to its path, after what the file holds already when appending.</summary>
        public static void Write(IIniFile file, bool append)
        {
            // With append false, an existing file is overwritten.
            using (var writer = new StreamWriter(file.Path, append))
            {
                foreach (var section in file.Sections)
                {
                    writer.WriteLine("[" + section.Name + "]");
                    foreach (var property in section.Porperties)
                    {
                        // Names and values are written as they are, without escaping.
                        writer.WriteLine(property.Name + "=" + property.Value);
                    }

                    // A blank line ends each section.
                    writer.WriteLine();
                }
            }
        }
    }
}
