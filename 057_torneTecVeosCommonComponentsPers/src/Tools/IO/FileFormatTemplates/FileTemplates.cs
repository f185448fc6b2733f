/*
 * Turns one ApplicationDescription into two XML texts. SdfFileTemplate writes the system
 * description with details for each part, while ApplicationFileTemplate writes a shorter list of
 * parts. Both build their whole element tree in a single expression and pass it to the shared
 * Document helper, which adds the XML declaration. The result is returned as a string, and nothing
 * is written to disk here.
 */
namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.Tools.IO.FileFormatTemplates
{
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using System.Xml.Linq;

    /// <summary>
    /// The system description file (.sdf) of an archive: the application file and, per real-time
    /// application part, its binary, identifier, part file and variable descriptions (trace file first),
    /// as measurement tools read it.
    /// </summary>
    internal class SdfFileTemplate
    {
        private readonly ApplicationDescription description;

        public SdfFileTemplate(ApplicationDescription description)
        {
            this.description = description;
        }

        public string TransformText()
        {
            // A null description Name, ApplicationFile or UniqueIdentifier becomes an empty
            // attribute, but a null part Name, binary path or part file makes XAttribute throw. A
            // part whose ApplicationPartId is 0 gets its position plus one, so the third part
            // without an id is written with Id 3. A null TraceFile adds no element, and the trace
            // file is dropped from the variable descriptions so it appears once, ahead of them.
            var root = new XElement("SystemDescription",
                new XAttribute("Name", description.Name ?? string.Empty),
                new XAttribute("ApplicationFile", description.ApplicationFile ?? string.Empty),
                new XAttribute("MultiProcessor", description.IsMultiProcessorSystem ? "true" : "false"),
                description.ContainedParts.Select((part, index) => new XElement("ApplicationPart",
                    new XAttribute("Name", part.Name),
                    new XAttribute("Id", (part.ApplicationPartId != 0 ? part.ApplicationPartId : (uint)index + 1).ToString(CultureInfo.InvariantCulture)),
                    new XAttribute("UniqueIdentifier", part.UniqueIdentifier ?? string.Empty),
                    new XAttribute("Binary", part.ApplicationBinaryRelativePath),
                    new XAttribute("ApplicationPartFile", part.ApplicationPartFile),
                    part.TraceFile == null ? null : new XElement("TraceFile", new XAttribute("Path", part.TraceFile.FullName)),
                    part.VariableDescriptions.Where(file => file != part.TraceFile).Select(file => new XElement("VariableDescription", new XAttribute("Path", file.FullName))))));
            return Document(root);
        }

        internal static string Document(XElement root)
        {
            // Written by hand because XElement.ToString omits the declaration. It always names
            // utf-8, whatever encoding the caller later uses to save the string, and lines end
            // with CR LF.
            var text = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n");
            // XElement.ToString indents nested elements, so the output is formatted across several
            // lines.
            text.Append(root.ToString());
            text.Append("\r\n");
            return text.ToString();
        }
    }

    /// <summary>
    /// The application file of a system: its application parts with their binaries and part files.
    /// </summary>
    internal class ApplicationFileTemplate
    {
        private readonly ApplicationDescription description;

        public ApplicationFileTemplate(ApplicationDescription description)
        {
            this.description = description;
        }

        public string TransformText()
        {
            var root = new XElement("Application",
                new XAttribute("Name", description.Name ?? string.Empty),
                description.ContainedParts.Select(part => new XElement("ApplicationPart",
                    new XAttribute("Name", part.Name),
                    new XAttribute("Binary", part.ApplicationBinaryRelativePath),
                    new XAttribute("ApplicationPartFile", part.ApplicationPartFile))));
            // Reuses the .sdf helper, so both files get the same declaration and trailing line
            // break.
            return SdfFileTemplate.Document(root);
        }
    }
}
