using System;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Exception for Array element type must be a primitive type, structure type or enumeration type in an AUTOSAR data types component.
    /// </summary>
    public sealed class AutosarArrayElementTypeNotAllowedException : BaseEntityException
    {
        /// <summary>
        /// Exception for Array element type must be a primitive type, structure type or enumeration type in an AUTOSAR data types component Constructor
        /// </summary>
        public AutosarArrayElementTypeNotAllowedException( AutosarArrayElementTypeNotAllowedMessage correspondingMessage ) :
            base( (RawMessage) correspondingMessage ) { }
    }
}
