using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    #region Log messages section code

    // SubModuleId="720" SubModuleName="Software Systems"
    // MessageId="AutosarReferenceExpectedMessage" SimpleMessageId="AutosarReferenceExpected"
    // MessageCode="1241" LogType="Error" DialogBox="MessageOnly"

    /// <summary>
    /// AUTOSAR structure definitions can only refer to AUTOSAR data types components.
    /// </summary>
    public class AutosarReferenceExpectedMessage : RawMessage
    {
        /// <summary>
        /// AUTOSAR structure definitions can only refer to AUTOSAR data types components class constructor
        /// </summary>
        public AutosarReferenceExpectedMessage() 
            : base ( Severity.Error )
        {
            // Code 1241 identifies the AUTOSAR reference check; the numbers here and in the header
            // must change together.
            base.ModuleName = @"SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1241;
            // No parameters are added, so the structure definition holding the reference is not
            // named in the dialog.
            DialogFormat = DialogFormat.MessageOnly;
        }
    }
    #endregion
}
