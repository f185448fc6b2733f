/*
 * A list of type descriptors that remembers its owner and adds lookups by name, qualified name and
 * XSD name. Every lookup is a linear scan that returns the first match or null.
 */
using System.Collections.Generic;
using System.Linq;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation
{
    /// <summary>
    /// List of type descriptors owned by a type descriptor (realized interfaces) or by a property descriptor (allowed element types).
    /// </summary>
    public class TypeDescriptorCollection : List<ITypeDescriptor>, ITypeDescriptorCollection
    {
        /// <summary>
        /// The parent is stored as object so that either kind of owner fits; the accessor for the
        /// other kind returns null.
        /// </summary>
        private readonly object _parent;

        public TypeDescriptorCollection(object parent)
        {
            _parent = parent;
        }

        public IPropertyDescriptor ParentAsPropertyDescriptor
        {
            get { return _parent as IPropertyDescriptor; }
        }

        public ITypeDescriptor ParentAsTypeDescriptor
        {
            get { return _parent as ITypeDescriptor; }
        }

        public IList<string> Names
        {
            // Builds a new distinct list on each call, so two entries named "X" give a single "X".
            get { return this.Select(td => td.Name).Distinct().ToList(); }
        }

        public ITypeDescriptor this[string name]
        {
            // This string indexer sits alongside List's integer indexer. It returns the first
            // descriptor with that name, or null if none has it.
            get { return this.FirstOrDefault(td => td.Name == name); }
        }

        public ITypeDescriptor GetByQualifiedName(string qualifiedName)
        {
            // If several descriptors share the qualified name, the first one wins.
            return this.FirstOrDefault(td => td.QualifiedName == qualifiedName);
        }

        public ITypeDescriptor GetByXsdName(string xsdName)
        {
            return this.FirstOrDefault(td => td.XsdName == xsdName);
        }
    }
}
