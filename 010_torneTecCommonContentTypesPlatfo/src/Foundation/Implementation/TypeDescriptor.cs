/*
 * Describes one type of the format. Its Name comes from the wrapped Type, while the other metadata
 * are plain settable values. The descriptor owns two collections, properties and realized
 * interfaces, and passes itself to each as that collection's parent. The base type is a plain
 * reference set from outside. It is not stored in either collection.
 */
using System;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation
{
    /// <summary>
    /// Describes a class or interface of the .pdesc format: its XSD name, its properties and the interfaces it realizes.
    /// </summary>
    public class TypeDescriptor : ITypeDescriptor
    {
        private readonly PropertyDescriptorCollection _propertyDescriptors;
        private readonly TypeDescriptorCollection _realizedInterfaceDescriptors;

        /// <summary>
        /// Constructor with the described type.
        /// </summary>
        /// <param name="type">The described class or interface.</param>
        public TypeDescriptor(Type type)
        {
            // The Type can be null, and Name allows for that.
            this.Type = type;
            _propertyDescriptors = new PropertyDescriptorCollection(this);
            // The collection gets this descriptor as its parent, so its ParentAsTypeDescriptor
            // returns this object.
            _realizedInterfaceDescriptors = new TypeDescriptorCollection(this);
        }

        public Type Type { get; private set; }

        public string Name
        {
            // Name is derived and not stored; it is null when Type is null.
            get { return this.Type != null ? this.Type.Name : null; }
        }

        public string Description { get; set; }

        public string XsdName { get; set; }

        public string QualifiedName { get; set; }

        public bool? IsInterface { get; set; }

        public bool? IsPrimitive { get; set; }

        public bool? IsPrototype { get; set; }

        public string RecommendedPackage { get; set; }

        public string LatestBindingTime { get; set; }

        public string LifeCycleStatus { get; set; }

        /// <summary>
        /// This is set from outside and is separate from RealizedInterfaceDescriptors.
        /// </summary>
        public ITypeDescriptor BaseTypeDescriptor { get; set; }

        public IPropertyDescriptorCollection PropertyDescriptors
        {
            get { return _propertyDescriptors; }
        }

        public ITypeDescriptorCollection RealizedInterfaceDescriptors
        {
            get { return _realizedInterfaceDescriptors; }
        }

        public override string ToString()
        {
            // Returns Name, so this gives null when Type is null.
            return this.Name;
        }
    }
}
