using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// Message used when the operation of a client port cannot be associated with this event.
    /// </summary>
    public class CheckSetAssociatedOperationFromClientMessage : RawMessage
    {
        /// <summary>
        /// Initializes the new message.
        /// </summary>
        public CheckSetAssociatedOperationFromClientMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1273;
            this.DialogFormat = DialogFormat.Message;
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Exception thrown when the operation of a client port cannot be associated with this event.
    /// </summary>
    public sealed class CheckSetAssociatedOperationFromClientException : BaseEntityException
    {
        /// <summary>
        /// Initializes the new exception.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public CheckSetAssociatedOperationFromClientException(CheckSetAssociatedOperationFromClientMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
