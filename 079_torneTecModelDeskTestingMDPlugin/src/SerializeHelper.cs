using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace torneTec.ModelDesk.TestingMD.Plugins.Helpers
{
    /// <summary>
    /// Test files name their schema without a version; the schema classes of each version carry it
    /// as a namespace suffix. Reading maps the plain namespaces to the versioned ones, writing maps
    /// them back.
    /// </summary>
    public class SerializeHelper : ISerialization
    {
        public T Deserialize<T>(string filePath, Dictionary<string, string> replacements) where T : class
        {
            var text = File.ReadAllText(filePath);
            foreach (var replacement in replacements)
            {
                text = text.Replace(replacement.Key, replacement.Value);
            }

            try
            {
                using (var reader = new StringReader(text))
                {
                    return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
                }
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        public void Serialize<T>(string filePath, T value, string namespaceSuffix, string suffixReplacement)
        {
            var stream = new MemoryStream();
            using (var writer = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) }))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, value);
            }

            var text = Encoding.UTF8.GetString(stream.ToArray());
            File.WriteAllText(filePath, text.Replace(namespaceSuffix + "\"", suffixReplacement + "\""), new UTF8Encoding(false));
        }
    }
}
