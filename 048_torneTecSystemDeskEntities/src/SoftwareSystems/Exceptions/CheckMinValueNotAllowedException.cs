using System;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Exception for Min value for physical range not allowed.
    /// Remove Range before setting Min value.
    /// </summary>
    public sealed class CheckMinValueNotAllowedException : BaseEntityException
    {
        /// <summary>
        /// Exception for Min value for physical range not allowed.
        /// Remove Range before setting Min value Constructor
        /// </summary>
        public CheckMinValueNotAllowedException( CheckMinValueNotAllowedMessage correspondingMessage ) :
            base( (RawMessage) correspondingMessage ) { }
    }
}
