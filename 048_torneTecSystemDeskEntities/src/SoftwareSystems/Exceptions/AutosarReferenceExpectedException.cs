using System;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Exception for AUTOSAR structure definitions can only refer to AUTOSAR data types components.
    /// </summary>
    public sealed class AutosarReferenceExpectedException : BaseEntityException
    {
        /// <summary>
        /// Exception for AUTOSAR structure definitions can only refer to AUTOSAR data types components Constructor
        /// </summary>
        public AutosarReferenceExpectedException( AutosarReferenceExpectedMessage correspondingMessage ) :
            base( (RawMessage) correspondingMessage ) { }
    }
}
