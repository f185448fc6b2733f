using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    #region Log messages section code

    // SubModuleId="720" SubModuleName="Software Systems"
    // MessageId="InvalidValueNotAllowedForArrayDataTypeMessage" SimpleMessageId="InvalidValueNotAllowedForArrayDataType"
    // MessageCode="1100" LogType="Error" DialogBox="MessageOnly"

    /// <summary>
    /// Invalid value, not allowed for array data type without Min and Max.
    /// </summary>
    public class InvalidValueNotAllowedForArrayDataTypeMessage : RawMessage
    {
        /// <summary>
        /// Invalid value, not allowed for array data type without Min and Max class constructor
        /// </summary>
        public InvalidValueNotAllowedForArrayDataTypeMessage() 
            : base ( Severity.Error )
        {
            // Code 1100 sits beside 1101 for structures; the two stay separate so array and
            // structure cases can be told apart by code.
            base.ModuleName = @"SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1100;
            // No parameters are added, so the shown message carries no link to the array data type
            // involved.
            DialogFormat = DialogFormat.MessageOnly;
        }
    }
    #endregion
}
