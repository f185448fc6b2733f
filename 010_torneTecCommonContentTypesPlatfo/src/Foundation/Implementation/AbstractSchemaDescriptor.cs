using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Xml.Schema;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation
{
    /// <summary>
    /// Base class for all schema descriptors holding schema versions of the corresponding content type.
    /// </summary>
    public abstract class AbstractSchemaDescriptor : ISchemaDescriptor
    {
        #region Attributes
        private string _domainClassesNamespace = String.Empty;
        private string _namespaceUrl;
        private string _namespacePrefix = String.Empty;
        private string _schemaFile;
        private IList<string> _schemaResources;
        private Encoding _xmlEncoding;
        private string _xmlStandalone = String.Empty;
        #endregion Attributes

        /// <summary>
        /// A version of the content type format.
        /// </summary>
        public string FormatVersion { get; protected set; }

        #region IInputContentDescriptor Members
        /// <summary>
        /// The C# namespace where the all the domain model classes exist.
        /// </summary>
        public string DomainClassesNamespace
        {
            get
            {
                return _domainClassesNamespace;
            }
            set
            {
                _domainClassesNamespace = value;
            }
        }

        /// <summary>
        /// A namespace prefix for content files.
        /// </summary>
        public string NamespacePrefix
        {
            get
            {
                return _namespacePrefix;
            }
            set
            {
                _namespacePrefix = value;
            }
        }

        /// <summary>
        /// A namespace URL for the content.
        /// </summary>
        public string NamespaceUrl
        {
            get
            {
                return _namespaceUrl;
            }
            set
            {
                _namespaceUrl = value;
            }
        }

        /// <summary>
        /// The xsd file name.
        /// </summary>
        public string SchemaFile
        {
            get
            {
                return _schemaFile;
            }
            set
            {
                _schemaFile = value;
            }
        }

        /// <summary>
        /// A list of resource names of all xsd files to be read to setup the format version.
        /// </summary>
        public IList<string> SchemaResources
        {
            get
            {
                if (_schemaResources == null)
                {
                    // Created on first access so subclass constructors can add to it directly.
                    _schemaResources = new List<string>();
                }

                return _schemaResources;
            }
        }

        /// <summary>
        /// The xml encoding.
        /// </summary>
        public Encoding XmlEncoding
        {
            get
            {
                if (_xmlEncoding == null)
                {
                    // An unset encoding reads back as UTF-8; assigning null restores that default.
                    return Encoding.UTF8;
                }
                return _xmlEncoding;
            }
            set
            {
                _xmlEncoding = value;
            }
        }

        /// <summary>
        /// The xml standalone attribute.
        /// </summary>
        public string XmlStandalone
        {
            get
            {
                return _xmlStandalone;
            }
            set
            {
                _xmlStandalone = value;
            }
        }

        /// <summary>
        /// Compares the current instance with another object of the same type
        /// and returns an integer that indicates whether the current instance
        /// precedes, follows, or occurs in the same position in the sort order
        /// as the other object.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>A value that indicates the relative order of the objects being compared.</returns>
        public virtual int CompareTo(object obj)
        {
            ISchemaDescriptor es = obj as ISchemaDescriptor;
            if (es == null)
            {
                return 1;
            }
            string thisTypeName = this.GetType().Name;
            string otherTypeName = es.GetType().Name;
            // Type names containing "000" sort after all others; the rest sort by
            // ordinal-insensitive culture string compare of the names.
            if (thisTypeName.Contains("000") && !otherTypeName.Contains("000"))
            {
                return 1;
            }
            else if (!thisTypeName.Contains("000") && otherTypeName.Contains("000"))
            {
                return -1;
            }
            else
            {
                return thisTypeName.CompareTo(otherTypeName);
            }
        }

        /// <summary>
        /// Creates a copy of the instance.
        /// </summary>
        public ISchemaDescriptor Copy()
        {
            // Shallow copy: the SchemaResources list is shared between original and copy.
            return this.MemberwiseClone() as ISchemaDescriptor;
        }

        /// <summary>
        /// Creates an instance <see cref="IPlatformDescriptionRootElement"/> of corresponding content version.
        /// </summary>
        /// <returns></returns>
        public virtual IPlatformDescriptionRootElement CreateRootElement()
        {
            Assembly asm = SchemaManager.GetAssembly(DomainClassesNamespace);
            // The root type is looked up by name in "<DomainClassesNamespace>.Implementation"; the
            // result is null if that type is missing or not a root element.
            return asm.CreateInstance(DomainClassesNamespace + ".Implementation." + SchemaManager.RootElementTypeName) as IPlatformDescriptionRootElement;
        }

        /// <summary>
        /// Compiles and provides the compiled schema according to corresponding schema descriptor.
        /// </summary>
        public XmlSchemaSet GetCompiledXmlSchemaSet(ValidationEventHandler onSchemaValidationEvent)
        {
            return SchemaManager.GetCompiledXmlSchemaSet(this, onSchemaValidationEvent);
        }

        /// <summary>
        /// Sets the corresponding global namespace URL XML format helper class.
        /// </summary>
        public virtual void SetGlobalNamespaceUrl()
        {
            // Sets a process-wide namespace URL on the helper, so it affects all later XML
            // handling for that domain until reset.
            Assembly asm = SchemaManager.GetAssembly(DomainClassesNamespace);
            /* Assembly.CreateInstance is used here to load the implementation /independently/ from the project. */
            (asm.CreateInstance(DomainClassesNamespace + ".Implementation.XmlFormatHelpers") as IXmlFormatHelpers).SetNamespaceUrl(NamespaceUrl);
        }

        /// <summary>
        /// Resets the corresponding global namespace URL XML format helper class.
        /// </summary>
        public virtual void ResetGlobalNamespaceUrl()
        {
            Assembly asm = SchemaManager.GetAssembly(DomainClassesNamespace);
            /* Assembly.CreateInstance is used here to load the implementation /independently/ from the project. */
            (asm.CreateInstance(DomainClassesNamespace + ".Implementation.XmlFormatHelpers") as IXmlFormatHelpers).SetNamespaceUrl(null);
        }

        /// <summary>
        /// Tells if the given element according to the format version can be handled by this format version.
        /// </summary>
        /// <param name="element"></param>
        /// <returns></returns>
        public bool IsApplicable(IPlatformDescriptionObjectBase element)
        {
            if (element == null)
            {
                return false;
            }

            // The trailing dot keeps a namespace like "X.V1" from matching types in "X.V10".
            if (element.GetType().FullName.StartsWith(DomainClassesNamespace + "."))
            {
                return true;
            }

            return false;
        }
        #endregion IInputContentDescriptor Members
    }
}
