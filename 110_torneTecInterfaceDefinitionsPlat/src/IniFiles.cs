using System.Collections.Generic;

namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    /// <summary>An INI file: its path and its sections in order.</summary>
    public interface IIniFile
    {
        string Path { get; set; }

        IEnumerable<ISection> Sections { get; }
    }

    /// <summary>A section of an INI file: its name and its properties (name=value) in order.</summary>
    public interface ISection
    {
        string Name { get; }

        IEnumerable<IniProperty> Porperties { get; }
    }

    /// <summary>A property of an INI section.</summary>
    public class IniProperty
    {
        public IniProperty(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public string Value { get; }
    }

    /// <summary>A motion platform system that gives its GigaLink topology file.</summary>
    public interface IMPConfiguration2
    {
        /// <summary>The platform's topology (INI); null when it cannot be had.</summary>
        IIniFile GetMPTopologyFile();
    }
}
