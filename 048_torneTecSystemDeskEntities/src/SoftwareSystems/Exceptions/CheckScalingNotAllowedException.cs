using System;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Exception for Scaling only for primitive types.
    /// </summary>
    public sealed class CheckScalingNotAllowedException : BaseEntityException
    {
        /// <summary>
        /// Exception for Scaling only for primitive types Constructor
        /// </summary>
        public CheckScalingNotAllowedException( CheckScalingNotAllowedMessage correspondingMessage ) :
            base( (RawMessage) correspondingMessage ) { }
    }
}
