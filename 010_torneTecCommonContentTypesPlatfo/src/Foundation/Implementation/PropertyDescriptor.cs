/*
 * Holds the metadata of one format property as plain settable values. The parent is fixed at
 * construction. The descriptor owns the collection of allowed element types and passes itself to
 * it as that collection's parent. The multiplicities and flags are nullable, so a value that was
 * never set stays distinct from 0 or false.
 */
namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation
{
    /// <summary>
    /// Describes a property of a .pdesc format class: names, multiplicity and the allowed element types.
    /// </summary>
    public class PropertyDescriptor : IPropertyDescriptor
    {
        private readonly TypeDescriptorCollection _typeDescriptors;

        public PropertyDescriptor(IPropertyDescriptorCollection parent)
        {
            this.Parent = parent;
            // The collection gets this descriptor as its parent, so its ParentAsPropertyDescriptor
            // returns this object.
            _typeDescriptors = new TypeDescriptorCollection(this);
        }

        /// <summary>
        /// This is set only by the constructor.
        /// </summary>
        public IPropertyDescriptorCollection Parent { get; private set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string XsdName { get; set; }

        public string QualifiedName { get; set; }

        /// <summary>
        /// Only the collection reference is read-only; callers fill it through its List methods.
        /// </summary>
        public ITypeDescriptorCollection TypeDescriptors
        {
            get { return _typeDescriptors; }
        }

        /// <summary>
        /// Null means no bound was given.
        /// </summary>
        public int? LowerMultiplicity { get; set; }

        public int? UpperMultiplicity { get; set; }

        public bool? IsIdentityContributor { get; set; }

        public bool? IsInstanceRef { get; set; }

        public bool? IsOfType { get; set; }

        public bool? IsOrdered { get; set; }

        public bool? IsSplitable { get; set; }

        public bool? IsStructuredComment { get; set; }

        public string LatestBindingTime { get; set; }

        public string Splitkey { get; set; }

        public string LifeCycleStatus { get; set; }

        public override string ToString()
        {
            // This returns null when no Name was set.
            return this.Name;
        }
    }
}
