using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation
{
    /// <summary>
    /// Knows the schema versions of the .pdesc format (the <see cref="ISchemaDescriptor"/> classes of this
    /// assembly), picks the one that fits a document or a root element, and compiles its embedded XSD files.
    /// </summary>
    public static class SchemaManager
    {
        /// <summary>
        /// XML name of the document's root element.
        /// </summary>
        public const string RootElementName = "PlatformDescription";

        /// <summary>
        /// Class name of the root element, looked up in "&lt;DomainClassesNamespace&gt;.Implementation".
        /// </summary>
        public const string RootElementTypeName = "PlatformDescription";

        /// <summary>
        /// One instance of every schema descriptor class, oldest format version first.
        /// </summary>
        private static IList<ISchemaDescriptor> SchemaDescriptors
        {
            get
            {
                List<ISchemaDescriptor> descriptors = typeof(SchemaManager).Assembly.GetTypes()
                    .Where(t => typeof(ISchemaDescriptor).IsAssignableFrom(t) && !t.IsAbstract && !t.IsInterface)
                    .Select(t => (ISchemaDescriptor)Activator.CreateInstance(t))
                    .ToList();
                descriptors.Sort((a, b) => a.CompareTo(b));
                return descriptors;
            }
        }

        /// <summary>
        /// Returns the newest schema descriptor whose domain classes hold the type of the root element.
        /// </summary>
        public static ISchemaDescriptor GetSchemaDescriptor(IPlatformDescriptionRootElement rootElement)
        {
            return SchemaDescriptors.LastOrDefault(sd => sd.IsApplicable(rootElement));
        }

        /// <summary>
        /// Returns the schema descriptor for the namespace and schema file named in a document:
        /// the one with both, else the one with the schema file, else the newest one of the namespace,
        /// else the newest one.
        /// </summary>
        public static ISchemaDescriptor GetSchemaDescriptor(string namespaceUrl, string schemaFile)
        {
            IList<ISchemaDescriptor> descriptors = SchemaDescriptors;
            string fileName = string.IsNullOrEmpty(schemaFile) ? string.Empty : Path.GetFileName(schemaFile.Replace('\\', '/'));
            return descriptors.LastOrDefault(sd => sd.NamespaceUrl == namespaceUrl && string.Equals(sd.SchemaFile, fileName, StringComparison.OrdinalIgnoreCase))
                ?? descriptors.LastOrDefault(sd => fileName.Length > 0 && string.Equals(sd.SchemaFile, fileName, StringComparison.OrdinalIgnoreCase))
                ?? descriptors.LastOrDefault(sd => sd.NamespaceUrl == namespaceUrl)
                ?? descriptors.Last();
        }

        /// <summary>
        /// Returns the loaded assembly that holds the classes of the given namespace (this assembly if none does).
        /// </summary>
        public static Assembly GetAssembly(string domainClassesNamespace)
        {
            Assembly own = typeof(SchemaManager).Assembly;
            if (own.GetTypes().Any(t => t.Namespace == domainClassesNamespace))
            {
                return own;
            }

            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                try
                {
                    if (asm.GetTypes().Any(t => t.Namespace == domainClassesNamespace))
                    {
                        return asm;
                    }
                }
                catch (ReflectionTypeLoadException)
                {
                    // An assembly whose types cannot all be loaded does not hold the domain classes.
                }
            }
            return own;
        }

        /// <summary>
        /// Reads the schema resources of the descriptor from the assembly of its domain classes and compiles them.
        /// Problems go to <paramref name="onSchemaValidationEvent"/>; the set is then not compiled.
        /// </summary>
        public static XmlSchemaSet GetCompiledXmlSchemaSet(ISchemaDescriptor schemaDescriptor, ValidationEventHandler onSchemaValidationEvent)
        {
            XmlSchemaSet schemaSet = new XmlSchemaSet();
            if (onSchemaValidationEvent != null)
            {
                schemaSet.ValidationEventHandler += onSchemaValidationEvent;
            }

            Assembly asm = GetAssembly(schemaDescriptor.DomainClassesNamespace);
            foreach (string resourceName in schemaDescriptor.SchemaResources)
            {
                using (Stream stream = asm.GetManifestResourceStream(resourceName) ?? typeof(SchemaManager).Assembly.GetManifestResourceStream(resourceName))
                {
                    if (stream == null)
                    {
                        throw new FileNotFoundException("Schema resource " + resourceName + " is not embedded in " + asm.GetName().Name + ".");
                    }
                    using (XmlReader reader = XmlReader.Create(stream))
                    {
                        XmlSchema schema = XmlSchema.Read(reader, onSchemaValidationEvent);
                        if (schema == null)
                        {
                            return schemaSet;
                        }
                        schemaSet.Add(schema);
                    }
                }
            }

            schemaSet.Compile();
            return schemaSet;
        }
    }
}
