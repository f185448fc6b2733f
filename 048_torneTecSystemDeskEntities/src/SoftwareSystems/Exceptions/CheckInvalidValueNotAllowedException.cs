using System;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Exception for Max value must be greater than Min value.
    /// </summary>
    public sealed class CheckInvalidValueNotAllowedException : BaseEntityException
    {
        /// <summary>
        /// Exception for Max value must be greater than Min value Constructor
        /// </summary>
        public CheckInvalidValueNotAllowedException( CheckInvalidValueNotAllowedMessage correspondingMessage ) :
            base( (RawMessage) correspondingMessage ) { }
    }
}
