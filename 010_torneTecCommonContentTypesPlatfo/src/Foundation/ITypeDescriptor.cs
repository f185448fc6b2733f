using System;
using System.Linq;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
    /// <summary>
    /// Interface of a type descriptor.
    /// </summary>
    public interface ITypeDescriptor
    {
        /// <summary>
        /// The executing class item to be described by the type descriptor.
        /// </summary>
        Type Type { get; }

        /// <summary>
        /// Name of the executing class item.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Description text including markup.
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// XSD name of the xsd element as defined in the xsd schema file associate with .pdesc file.
        /// </summary>
        string XsdName { get; set; }

        /// <summary>
        /// Qualified name, i.e. namespace prefix and XML name.
        /// </summary>
        string QualifiedName { get; set; }

        /// <summary>
        /// Marks  a type to be an interface. Interfaces are used either as targets of instance references or for type hierarchies, i.e. common base interfaces of concrete model types. 
        /// </summary>
        bool? IsInterface { get; set; }

        /// <summary>
        /// Marks a model element type to be a ‘built-in’ type of the modelling language pdesc.
        /// </summary>
        bool? IsPrimitive { get; set; }

        /// <summary>
        /// Marks a type to be a prototype, i.e. abstract, not instantiable model element (class). 
        /// </summary>
        bool? IsPrototype { get; set; }

        /// <summary>
        /// The recommended package for a type constructed by a type resolver. Derived types inherit this setting. 
        /// </summary>
        string RecommendedPackage { get; set; }

        /// <summary>
        /// Stores the latest first time the type gets bound concerning time from modelling, type system definition, compile, link, deploy or run.
        /// </summary>
        string LatestBindingTime { get; set; }

        /// <summary>
        /// The life cycle status of the type describes whether this type is stable, deprecated or obsolete.
        /// Obsolete means that the model element is not available / supported anymore.
        /// </summary>
        string LifeCycleStatus { get; set; }

        /// <summary>
        /// BaseType. The default type descriptor is "object" type descriptor, which is then of type "System.Object".
        /// </summary>
        ITypeDescriptor BaseTypeDescriptor { get; set; }

        /// <summary>
        /// A list of descriptors of inherited properties of a type.
        /// </summary>
        IPropertyDescriptorCollection PropertyDescriptors { get; }

        /// <summary>
        /// A list of interfaces, with which this type can interact like "IDoc" or "IStructured".
        /// </summary>
        ITypeDescriptorCollection RealizedInterfaceDescriptors { get; }
    }
}
