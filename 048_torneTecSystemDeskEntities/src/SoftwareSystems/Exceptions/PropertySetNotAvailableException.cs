using System;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// This exception is thrown when no property set is available
    /// </summary>
    [Serializable]
    public class PropertySetNotAvailableException : SoftwareComponentsBaseException
    {
        /// <summary>
        /// Creates a new instance of the <see cref="PropertySetNotAvailableException"/> class with a given propertyname
        /// </summary>
        /// <param name="propertyName">The name of the property, for which no property set is available</param>
        public PropertySetNotAvailableException(string propertyName)
            : base(propertyName)
        {
        }

    }
}
