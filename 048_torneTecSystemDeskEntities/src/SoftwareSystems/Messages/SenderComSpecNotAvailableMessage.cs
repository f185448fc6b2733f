using torneTec.SystemDesk.Core;
using PostSharp.Patterns.Contracts;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// Message representing an exception/failure/information that can occur if
    /// Sender-Receiver connection is discarded, since no AutosarSenderComSpec is defined.
    /// </summary>
    public class SenderComSpecNotAvailableMessage
        : RawMessage
    {
        #region Constructing and initializing

        /// <summary>
        /// Creates a new instance of the <see cref="SenderComSpecNotAvailableMessage"/> type.
        /// Has to be inherited from <see cref="RawMessage"/>, since it is independent from an entity.
        /// </summary>
        [PublicAPI("integration/scripting")]
        public SenderComSpecNotAvailableMessage()
            : base(Severity.Error)
        {
            // Module name, main and sub module numbers match the other SoftwareSystems messages;
            // together with the message code 1200 they identify this message, so changing any of
            // them makes it a different message.
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1200;
            // No parameters are added, so the text shown can carry no port or component name.
            DialogFormat = DialogFormat.UseMessageTextOnly;
        }

        #endregion
    }
}
