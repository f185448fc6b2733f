using System;
using System.Linq;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
    /// <summary>
    /// Interface of a property descriptor.
    /// </summary>
    public interface IPropertyDescriptor
    {
        /// <summary>
        /// Parent container. Either a result container or a parameter container in the case of operations.
        /// </summary>
        IPropertyDescriptorCollection Parent { get; }

        /// <summary>
        /// Name of the property.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Description text of the property without markup.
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
        /// Contains all possible types of this property. It may contain a single type or multiple types.
        /// If multiple types then a common ancestor interface or the "object" type will be automatically added.
        /// </summary>
        ITypeDescriptorCollection TypeDescriptors { get; }

        /// <summary>
        /// Lower multiplicity:
        ///   0 = if optional,<br />
        ///   1 = if mandatory,<br />
        /// 0.. = if not defined.
        /// </summary>
        int? LowerMultiplicity { get; set; }

        /// <summary>
        /// Upper multiplicity:
        ///   1 = for a property of one single element,<br />
        ///   n = for a container containing zero or more elements,<br />
        /// 1.. = for a container containing one or more elements.<br />
        /// </summary>
        int? UpperMultiplicity { get; set; }

        /// <summary>
        /// Marks a property as being used in dERCP to uniquely identify a .pdesc entity.
        /// </summary>
        bool? IsIdentityContributor { get; set; }

        /// <summary>
        /// Marks a property as containing an instance reference. Typically used with class / model element's "IMPLEMENTS" property or "... Instance" properties whose value refers to an instance element of a model element class.
        /// </summary>
        bool? IsInstanceRef { get; set; }

        /// <summary>
        /// Marks a property to provide a name for the context of the property's value.
        /// </summary>
        bool? IsOfType { get; set; }

        /// <summary>
        /// Marks a property to be of an ordered list.
        /// </summary>
        bool? IsOrdered { get; set; }

        /// <summary>
        /// Marks a property as being used to split a file (in dERCP when suggesting a file path for .pdesc files).
        /// </summary>
        bool? IsSplitable { get; set; }

        /// <summary>
        /// Marks a property as holding a structured comment matching the ASAM MCD-2 MC "CMTML" format.
        /// </summary>
        bool? IsStructuredComment { get; set; }

        /// <summary>
        /// Stores the latest first time the property gets bound concerning time from modelling, type system definition, compile, link, deploy or run.
        /// </summary>
        string LatestBindingTime { get; set; }

        /// <summary>
        /// .pdesc file split key as .pdesc subfile names describing sub-partitions are restricted to five hexadecimal digits.
        /// </summary>
        string Splitkey { get; set; }

        /// <summary>
        ///  The life cycle status of the property describes whether this property is stable, deprecated or obsolete.
        /// Obsolete means that the model element is not available / supported anymore.
        /// </summary>
        string LifeCycleStatus { get; set; }
    }
}
