using System;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// This exception is thrown when an attempt is made to perform an action with an entity
    /// that requires an interface element as a prerequisite
    /// </summary>
    [Serializable]
    public class InvalidInterfaceElementException : SoftwareComponentsBaseException
    {
        /// <summary>
        /// Creates a new instance of the <see cref="InvalidInterfaceElementException"/> class with a given entity
        /// </summary>
        /// <param name="item">The entity that caused the exception</param>
        public InvalidInterfaceElementException(INamedEntity item)
        {
        }

    }
}
