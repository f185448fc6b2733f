/*
 * Exception that turns a NestedGeneratedEcuConfigurationErrorMessage into text when it is
 * constructed.
 */
using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EcuConfigurations.Messages;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions
{
    /// <summary>
    /// It derives from EcuConfigurationsBaseException, not BaseEntityException. The base receives
    /// only the string that MessageForwarder.GetMessageText returns, not the message object itself.
    /// </summary>
    [Serializable]
    public class NestedGeneratedEcuConfigurationException : EcuConfigurationsBaseException
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public NestedGeneratedEcuConfigurationException(NestedGeneratedEcuConfigurationErrorMessage message)
            : base(MessageForwarder.GetMessageText(message))
        { }

        #endregion Constructors
    }
}
