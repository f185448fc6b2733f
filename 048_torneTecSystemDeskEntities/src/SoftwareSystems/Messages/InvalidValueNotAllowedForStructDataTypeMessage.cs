using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    #region Log messages section code

    // SubModuleId="720" SubModuleName="Software Systems"
    // MessageId="InvalidValueNotAllowedForStructDataTypeMessage" SimpleMessageId="InvalidValueNotAllowedForStructDataType"
    // MessageCode="1101" LogType="Error" DialogBox="MessageOnly"

    /// <summary>
    /// Invalid value, not allowed for structure data type without Min and Max.
    /// </summary>
    public class InvalidValueNotAllowedForStructDataTypeMessage : RawMessage
    {
        /// <summary>
        /// Invalid value, not allowed for structure data type without Min and Max class constructor
        /// </summary>
        public InvalidValueNotAllowedForStructDataTypeMessage() 
            : base ( Severity.Error )
        {
            // Code 1101 pairs with 1100 for arrays; module 101 and sub module 720 must match the
            // header comment for this message.
            base.ModuleName = @"SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1101;
            // Message-only dialog with no parameters; the structure data type is not named or
            // linked in the output.
            DialogFormat = DialogFormat.MessageOnly;
        }
    }
    #endregion
}
