using System;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// This exception is thrown when an list handled by the SoftwareComponents package contains wrong entities.
    /// </summary>
    [Serializable]
    public partial class InvalidListItemException : SoftwareComponentsBaseException
    {
        /// <summary>
        /// Create a new instance of the <see cref="InvalidListItemException"/> class.
        /// </summary>
        public InvalidListItemException(INamedEntity item)
        {
        }


        /// <summary>
        /// Create a new instance of the <see cref="InvalidListItemException"/> class
        /// with a specific message.
        /// </summary>
        public InvalidListItemException(INamedEntity item, string message)
        {
            
        }

        /// <summary>
        /// Create a new instance of the <see cref="InvalidListItemException"/> class.
        /// </summary>
        public InvalidListItemException(EntityBase item)
        {

        }

        /// <summary>
        /// Create a new instance of the <see cref="InvalidListItemException"/> class
        /// with a specific message.
        /// </summary>
        public InvalidListItemException(EntityBase item, string message)
        {

        }
    }
}
