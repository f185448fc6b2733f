using System.Collections.Generic;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
    /// <summary>
    /// Containter for collected (realized) interfaces
    /// </summary>
    public interface ITypeDescriptorCollection : IList<ITypeDescriptor>
    {
        /// <summary>
        /// Returns the parent property descriptor of this interface collection or NULL if the parent is no property descriptor.
        /// </summary>
        IPropertyDescriptor ParentAsPropertyDescriptor { get; }

        /// <summary>
        /// Returns the parent type descriptor of this interface collection or NULL if the parent is no type descriptor.
        /// </summary>
        ITypeDescriptor ParentAsTypeDescriptor { get; }

        /// <summary>
        /// Unique and not overridden property names of this type.
        /// </summary>
        IList<string> Names { get; }

        /// <summary>
        /// Returns the type descriptor with the specified name. Returns null if no such element exists.
        /// </summary>
        ITypeDescriptor this[string name] { get; }

        /// <summary>
        /// Returns a type descriptor with the specified qualified name. (NamespacePrefix + ':' + XmlName)
        /// </summary>
        ITypeDescriptor GetByQualifiedName(string qualifiedName);

        /// <summary>
        /// Returns a type descriptor with the specified XSD name.
        /// </summary>
        ITypeDescriptor GetByXsdName(string xsdName);
    }
}
