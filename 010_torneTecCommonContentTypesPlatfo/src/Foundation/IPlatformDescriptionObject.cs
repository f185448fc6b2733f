using torneTec.Common.ContentTypes.PlatformDescription.Foundation;
using System;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
    /// <summary>
    /// Interface of an object with information about content of .pdesc file.
    /// </summary>
    public interface IPlatformDescriptionObject : IPlatformDescriptionObjectBase, IComparable, IXmlFormat
    {
        /// <summary>
        /// Retrieves a reference to an element with the specified name.
        /// </summary>
        IPlatformDescriptionReferrableObject this[string name] { get; }

        /// <summary>
        /// Copies this object to the target object.
        /// </summary>
        /// <param name="targetObject">Target object's object reference.</param>
        void CopyTo(IPlatformDescriptionObject targetObject);

        /// <summary>
        /// A type descriptor to provide property values.
        /// </summary>
        Foundation.ITypeDescriptor GetTypeDescriptor();

        /// <summary>
        /// Returns the explicitly set value of a property. Should be overridden. Intended for generic use with convert in UI.
        /// </summary>
        object GetPropertyValue(string propertyName, ref bool found);
        
        /// <summary>
        /// Sets the property's value. Should be overridden. Intended for generic use with convert in UI.
        /// </summary>
        bool SetPropertyValue(string propertyName, object value);
    }
}
