using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// Message used when the inter-runnable variable cannot be associated with the access detail.
    /// </summary>
    public class CheckSetAssociatedInterRunnableVariableParameterMessage : RawMessage
    {
        /// <summary>
        /// Initializes the new message.
        /// </summary>
        public CheckSetAssociatedInterRunnableVariableParameterMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1270;
            this.DialogFormat = DialogFormat.Message;
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Exception thrown when the inter-runnable variable cannot be associated with the access detail.
    /// </summary>
    public sealed class CheckSetAssociatedInterRunnableVariableParameterException : BaseEntityException
    {
        /// <summary>
        /// Initializes the new exception.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public CheckSetAssociatedInterRunnableVariableParameterException(CheckSetAssociatedInterRunnableVariableParameterMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
