using System.Collections.Generic;

namespace torneTec.ModelDesk.TestingMD.Plugins.Helpers
{
    /// <summary>
    /// Reads and writes a test file as the schema classes of one version.
    /// </summary>
    public interface ISerialization
    {
        /// <summary>
        /// Reads the file as T after replacing each key of replacements in its text by its value;
        /// gives null when the text is not a T.
        /// </summary>
        T Deserialize<T>(string filePath, Dictionary<string, string> replacements) where T : class;

        /// <summary>
        /// Writes the object, replacing the version suffix of its namespaces by the given text.
        /// </summary>
        void Serialize<T>(string filePath, T value, string namespaceSuffix, string suffixReplacement);
    }
}
