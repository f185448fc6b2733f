using System.Collections.Generic;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
    /// <summary>
    /// Interface of a collection of property descriptors.
    /// </summary>
    public interface IPropertyDescriptorCollection : IList<IPropertyDescriptor>
    {
        /// <summary>
        /// ATTENTION: Intenionally no "Parameters" as name to avoid a property and a method with the same name because the compiler would not be able to choose.
        /// </summary>
        ITypeDescriptor Parent { get; }

        /// <summary>
        /// Contains only unique and not overwritten property names of all instances of .pdesc file format classes visited by this instance of a property descriptor collection.
        /// This property only makes sense for the top level class of the hierarchy, e.g. root element of all .pdesc file format classes.
        /// </summary>
        IList<string> Names { get; }

        /// <summary>
        /// Contains all property names of all instances of .pdesc file format classes visited by this instance of a property descriptor collection, possibly overwritten or not unique.
        /// This property only makes sense for the top level class of the hierarchy, e.g. root element of all .pdesc file format classes.
        /// </summary>
        IList<string> AllNames { get; }

        /// <summary>
        /// Gets the property descriptor with the specified name. Returns NULL if no such element exists.
        /// </summary>
        IPropertyDescriptor this[string name] { get; }
        
        /// <summary>
        /// Creates and adds a new property descriptor instance.
        /// </summary>
        IPropertyDescriptor AddNew();
    }
}
