/*
 * Lets a property grid show a collection as rows named "[0]", "[1]" and so on, one row per element
 * in enumeration order. GetProperties walks the instance again on every call, so the rows follow
 * the collection's current contents. Each element is wrapped in a read-only ElementDescriptor that
 * returns the element captured at that moment.
 */
using System.Collections;
using System.ComponentModel;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// Describes a collection to the grid: one property per element, named "[index]", each with the element's own
    /// description unless <see cref="IsCollectionElementDescriptionVisible"/> is false.
    /// </summary>
    public class CollectionDescriptor : CustomTypeDescriptor
    {
        private readonly object instance;

        /// <summary>
        /// The base descriptor comes from the instance's own provider, so every member not
        /// overridden here keeps the default type information.
        /// </summary>
        public CollectionDescriptor(object instance)
            : base(TypeDescriptor.GetProvider(instance).GetTypeDescriptor(instance))
        {
            this.instance = instance;
        }

        public virtual bool IsCollectionElementDescriptionVisible => true;

        public override PropertyDescriptorCollection GetProperties(System.Attribute[] attributes)
        {
            var properties = new PropertyDescriptorCollection(null);
            int index = 0;
            // The cast throws InvalidCastException when the instance is not IEnumerable.
            foreach (object element in (IEnumerable)instance)
            {
                properties.Add(new ElementDescriptor(index++, element, IsCollectionElementDescriptionVisible));
            }
            return properties;
        }

        public override PropertyDescriptorCollection GetProperties() => GetProperties(null);

        private class ElementDescriptor : PropertyDescriptor
        {
            private readonly object element;
            private readonly string description;

            public ElementDescriptor(int index, object element, bool withDescription)
                : base("[" + index + "]", null)
            {
                this.element = element;
                // The description is the element's class name, so a string element yields
                // System.String; it is empty when the element is null or descriptions are hidden.
                description = withDescription && element != null ? TypeDescriptor.GetClassName(element) : string.Empty;
            }

            public override string Description => description;
            public override System.Type ComponentType => typeof(IEnumerable);
            public override bool IsReadOnly => true;
            /// <summary>
            /// A null element is typed as object so the grid still has a type to show.
            /// </summary>
            public override System.Type PropertyType => element?.GetType() ?? typeof(object);
            public override bool CanResetValue(object component) => false;
            public override object GetValue(object component) => element;
            public override void ResetValue(object component) { }
            /// <summary>
            /// Writes are ignored, in line with IsReadOnly returning true.
            /// </summary>
            public override void SetValue(object component, object value) { }
            public override bool ShouldSerializeValue(object component) => false;
        }
    }
}
