// Stand-in for the host's COM serialization library (DSSerializeLib3) and the user data COM
// interfaces: a stream of nested named sections holding named values, kept in an XML file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace torneTec.Common.Serialization
{
    /// <summary>
    /// A stream of sections: GetSubsection enumerates the names of the current section's
    /// subsections ("" starts, null ends), OpenSection/NewSection enter one, CloseSection leaves
    /// it; ReadData/WriteData read and write the current section's values (null when absent).
    /// </summary>
    public interface IDSSerialize
    {
        void GetSubsection(ref string name);

        void OpenSection(ref string name);

        void NewSection(string name);

        void CloseSection();

        void ReadData(ref string name, out object value);

        void WriteData(string name, object value);
    }
}

namespace torneTec.Common.UserData
{
    using torneTec.Common.Serialization;

    /// <summary>Where user settings are kept.</summary>
    public enum UserSettingsLevel
    {
        Local = 0,
        Global = 1,
    }

    /// <summary>User data that writes itself to and reads itself from a section stream.</summary>
    public interface IDSUserDataInternal
    {
        UserSettingsLevel Level { get; set; }

        IDSUserDataInternal Parent { get; set; }

        void Serialize(IDSSerialize stream);

        void Deserialize(IDSSerialize stream);
    }

    /// <summary>The host's user data manager: registers the user data of a GUID at the given levels.</summary>
    [System.Runtime.InteropServices.Guid("5B0F4C1E-7C51-4E1B-9F3A-2D6C0A7E8B41")]
    public interface IDSUserDataManager
    {
        object RegisterUserData(int levels, string userDataObject);
    }
}

namespace torneTec.DSSerializeLib3
{
    using torneTec.Common.Serialization;

    [Flags]
    public enum StreamMode
    {
        OpenFileRead = 1,
        CreateFileWrite = 2,
        /// <summary>The file is written as a whole on close (through a temporary file).</summary>
        UseTransaction = 4,
    }

    /// <summary>A section stream on a file.</summary>
    public interface IDSSerializeExt : IDSSerialize
    {
        void OpenStream(StreamMode mode, string path);

        void CloseStream();
    }

    /// <summary>
    /// The XML section stream: &lt;Section Name=".."&gt;&lt;Value Name=".." Type=".."&gt;text&lt;/Value&gt;&lt;Section .../&gt;&lt;/Section&gt;.
    /// </summary>
    public class XMLSerializeClass : IDSSerializeExt
    {
        private readonly Stack<XElement> open = new Stack<XElement>();
        private readonly Dictionary<XElement, int> enumerated = new Dictionary<XElement, int>();
        private XElement root = new XElement("Section", new XAttribute("Name", string.Empty));
        private StreamMode mode;
        private string path;

        private XElement Current => open.Count == 0 ? root : open.Peek();

        public void OpenStream(StreamMode mode, string path)
        {
            this.mode = mode;
            this.path = path;
            open.Clear();
            enumerated.Clear();
            root = (mode & StreamMode.OpenFileRead) != 0 && File.Exists(path)
                ? XDocument.Load(path).Root
                : new XElement("Section", new XAttribute("Name", string.Empty));
        }

        public void CloseStream()
        {
            if ((mode & StreamMode.CreateFileWrite) != 0)
            {
                if ((mode & StreamMode.UseTransaction) != 0)
                {
                    string temp = path + ".tmp";
                    new XDocument(root).Save(temp);
                    if (File.Exists(path))
                    {
                        File.Delete(path);
                    }

                    File.Move(temp, path);
                }
                else
                {
                    new XDocument(root).Save(path);
                }
            }

            open.Clear();
        }

        public void GetSubsection(ref string name)
        {
            var sections = Current.Elements("Section").ToList();
            int next = name == string.Empty ? 0 : (enumerated.TryGetValue(Current, out int last) ? last + 1 : 0);
            enumerated[Current] = next;
            name = next < sections.Count ? (string)sections[next].Attribute("Name") : null;
        }

        public void OpenSection(ref string name)
        {
            string wanted = name;
            var section = Current.Elements("Section").FirstOrDefault(x => string.Equals((string)x.Attribute("Name"), wanted, StringComparison.CurrentCultureIgnoreCase));
            if (section == null)
            {
                throw new InvalidOperationException("No section " + name);
            }

            name = (string)section.Attribute("Name");
            open.Push(section);
        }

        public void NewSection(string name)
        {
            var section = new XElement("Section", new XAttribute("Name", name));
            Current.Add(section);
            open.Push(section);
        }

        public void CloseSection()
        {
            if (open.Count > 0)
            {
                open.Pop();
            }
        }

        public void ReadData(ref string name, out object value)
        {
            string wanted = name;
            var element = Current.Elements("Value").FirstOrDefault(x => string.Equals((string)x.Attribute("Name"), wanted, StringComparison.CurrentCultureIgnoreCase));
            if (element == null)
            {
                value = null;
                return;
            }

            var type = Type.GetType((string)element.Attribute("Type") ?? "System.String") ?? typeof(string);
            value = Convert.ChangeType(element.Value, type, System.Globalization.CultureInfo.InvariantCulture);
        }

        public void WriteData(string name, object value)
        {
            Current.Elements("Value").Where(x => (string)x.Attribute("Name") == name).Remove();
            Current.Add(new XElement("Value", new XAttribute("Name", name), new XAttribute("Type", (value ?? string.Empty).GetType().FullName),
                Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)));
        }
    }
}
