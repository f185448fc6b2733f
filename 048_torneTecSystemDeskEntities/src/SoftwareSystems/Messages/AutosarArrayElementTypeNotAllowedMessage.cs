using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    #region Log messages section code

    // SubModuleId="720" SubModuleName="Software Systems"
    // MessageId="AutosarArrayElementTypeNotAllowedMessage" SimpleMessageId="AutosarArrayElementTypeNotAllowed"
    // MessageCode="1240" LogType="Error" DialogBox="MessageOnly"

    /// <summary>
    /// Array element type must be a primitive type, structure type or enumeration type in an AUTOSAR data types component.
    /// </summary>
    public class AutosarArrayElementTypeNotAllowedMessage : RawMessage
    {
        /// <summary>
        /// Array element type must be a primitive type, structure type or enumeration type in an AUTOSAR data types component class constructor
        /// </summary>
        public AutosarArrayElementTypeNotAllowedMessage() 
            : base ( Severity.Error )
        {
            // Code 1240 belongs to the AUTOSAR data type checks with 1241; module and sub module
            // numbers must stay in step with the header comment.
            base.ModuleName = @"SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1240;
            // Error severity with a message-only dialog; the array element type is not passed in,
            // so nothing is linked.
            DialogFormat = DialogFormat.MessageOnly;
        }
    }
    #endregion
}
