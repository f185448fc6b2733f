using System;

namespace torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes
{
    /// <summary>
    /// Specifies a name for each model element type so that this name can be used for diagnostic APIs
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = false)]
    public sealed class ElementTypeNameAttribute : Attribute
    {
        /// <summary>
        /// Element type name
        /// </summary>
        private readonly string elementTypeName;

        /// <summary>
        /// Initializes a new instance of the <see cref="ElementTypeNameAttribute"/> class.
        /// </summary>
        /// <param name="elementTypeName">Name of the element type.</param>
        public ElementTypeNameAttribute(string elementTypeName)
        {
            // Inherited is true, so a derived element class without its own attribute reports its
            // base class's type name.
            this.elementTypeName = elementTypeName;
        }

        /// <summary>
        /// Gets the name of the element type.
        /// </summary>
        /// <value>
        /// The name of the element type.
        /// </value>
        public string ElementTypeName
        {
            get
            {
                return this.elementTypeName;
            }
        }
    }
}
