using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    #region Log messages section code

    // SubModuleId="720" SubModuleName="Software Systems"
    // MessageId="CheckScalingNotAllowedMessage" SimpleMessageId="CheckScalingNotAllowed"
    // MessageCode="1173" LogType="Warning" DialogBox="MessageOnly"

    /// <summary>
    /// Scaling only for primitive types.
    /// </summary>
    public class CheckScalingNotAllowedMessage : RawMessage
    {
        /// <summary>
        /// Scaling only for primitive types class constructor
        /// </summary>
        public CheckScalingNotAllowedMessage() 
            : base ( Severity.Warning )
        {
            // Unlike its neighbours this message is raised with Warning severity, matching LogType
            // Warning in the header; code 1173 identifies it.
            base.ModuleName = @"SoftwareSystems";
            base.MainModuleNumber = 101;
            base.SubModuleNumber = 720;
            base.MessageCode = 1173;
            // No parameters are added, so the warning text cannot point to the non-primitive type
            // involved.
            DialogFormat = DialogFormat.MessageOnly;
        }
    }
    #endregion
}
