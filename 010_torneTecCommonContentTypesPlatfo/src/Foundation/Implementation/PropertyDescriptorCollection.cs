using System.Collections.Generic;
using System.Linq;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation
{
    /// <summary>
    /// The property descriptors of a type descriptor. A class descriptor lists the descriptors of the
    /// interfaces it implements (the same instances), so a property is described once.
    /// </summary>
    public class PropertyDescriptorCollection : List<IPropertyDescriptor>, IPropertyDescriptorCollection
    {
        public PropertyDescriptorCollection(ITypeDescriptor parent)
        {
            this.Parent = parent;
        }

        public ITypeDescriptor Parent { get; private set; }

        /// <summary>
        /// The names of this collection followed by those of the base types, as they come.
        /// </summary>
        public IList<string> AllNames
        {
            get
            {
                List<string> names = this.Select(pd => pd.Name).ToList();
                ITypeDescriptor baseType = this.Parent != null ? this.Parent.BaseTypeDescriptor : null;
                if (baseType != null && baseType != this.Parent)
                {
                    names.AddRange(baseType.PropertyDescriptors.AllNames);
                }
                return names;
            }
        }

        /// <summary>
        /// The names of <see cref="AllNames"/> once each; a property of a derived type hides the one of its base type.
        /// </summary>
        public IList<string> Names
        {
            get { return this.AllNames.Distinct().ToList(); }
        }

        public IPropertyDescriptor this[string name]
        {
            get { return this.FirstOrDefault(pd => pd.Name == name); }
        }

        public IPropertyDescriptor AddNew()
        {
            PropertyDescriptor descriptor = new PropertyDescriptor(this);
            this.Add(descriptor);
            return descriptor;
        }
    }
}
