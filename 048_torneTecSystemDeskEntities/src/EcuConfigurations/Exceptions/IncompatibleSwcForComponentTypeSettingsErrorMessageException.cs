using System;
using torneTec.SystemDesk.Entities.EcuConfigurations.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions
{
    /// <summary>
    /// Exception class that is thrown in case an ECU does support swc components of a certain type (e.g. sensor) but for one of the swc components a host mapping with unmappable settings was found
    /// </summary>
    public class IncompatibleSwcForComponentTypeSettingsErrorMessageException : BaseEntityException
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public IncompatibleSwcForComponentTypeSettingsErrorMessageException(IncompatibleSwcForComponentTypeSettingsErrorMessage message)
            : base(message)
        { }

        #endregion Constructors
    }
}
