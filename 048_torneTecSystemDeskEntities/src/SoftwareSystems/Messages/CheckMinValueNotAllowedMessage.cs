using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    #region Log messages section code

    // SubModuleId="720" SubModuleName="Software Systems"
    // MessageId="CheckMinValueNotAllowedMessage" SimpleMessageId="CheckMinValueNotAllowed"
    // MessageCode="1062" LogType="Error" DialogBox="MessageOnly"

    /// <summary>
    /// Min value for physical range not allowed.
    /// Remove Range before setting Min value.
    /// </summary>
    public class CheckMinValueNotAllowedMessage : RawMessage
    {
        /// <summary>
        /// Min value for physical range not allowed.
        /// Remove Range before setting Min value class constructor
        /// </summary>
        public CheckMinValueNotAllowedMessage() 
            : base ( Severity.Error )
        {
            // Module name, main and sub module numbers and code 1062 must match the header above;
            // together they identify this message, so changing any one makes it a different
            // message.
            base.ModuleName = @"SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1062;
            // Error severity with a plain message dialog; no parameters are added, so the text
            // cannot name the offending entity.
            DialogFormat = DialogFormat.MessageOnly;
        }
    }
    #endregion
}
