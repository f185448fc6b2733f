using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    #region Log messages section code

    // SubModuleId="720" SubModuleName="Software Systems"
    // MessageId="CheckInvalidValueNotAllowedMessage" SimpleMessageId="CheckInvalidValueNotAllowed"
    // MessageCode="1060" LogType="Error" DialogBox="MessageOnly"

    /// <summary>
    /// Max value must be greater than Min value.
    /// </summary>
    public class CheckInvalidValueNotAllowedMessage : RawMessage
    {
        /// <summary>
        /// Max value must be greater than Min value class constructor
        /// </summary>
        public CheckInvalidValueNotAllowedMessage() 
            : base ( Severity.Error )
        {
            // Identity values repeat the header: module 101, sub module 720, code 1060. Codes in
            // this sub module must stay unique, so reuse of 1060 elsewhere would clash.
            base.ModuleName = @"SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1060;
            // The dialog shows only the message text, since the constructor takes no entity to
            // link.
            DialogFormat = DialogFormat.MessageOnly;
        }
    }
    #endregion
}
