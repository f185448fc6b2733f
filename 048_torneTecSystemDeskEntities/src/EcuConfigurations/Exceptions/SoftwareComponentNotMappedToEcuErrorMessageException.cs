using System;
using torneTec.SystemDesk.Entities.EcuConfigurations.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions
{
    /// <summary>
    /// Exception class that is thrown in case a Sw Component or its Swc Implementations is not mapped to an ECU that is generated
    /// </summary>
    public class SoftwareComponentNotMappedToEcuErrorMessageException : BaseEntityException
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public SoftwareComponentNotMappedToEcuErrorMessageException(SoftwareComponentNotMappedToEcuErrorMessage message)
            : base(message)
        { }

        #endregion Constructors
    }
}
