using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// Message used when a scaling is not defined for the part nor for its type.
    /// </summary>
    public class CheckScalingNotDefinedForPartAndTypeMessage : RawMessage
    {
        /// <summary>
        /// Initializes the new message.
        /// </summary>
        public CheckScalingNotDefinedForPartAndTypeMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1268;
            this.DialogFormat = DialogFormat.Message;
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Exception thrown when a scaling is not defined for the part nor for its type.
    /// </summary>
    public sealed class CheckScalingNotDefinedForPartAndTypeException : BaseEntityException
    {
        /// <summary>
        /// Initializes the new exception.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public CheckScalingNotDefinedForPartAndTypeException(CheckScalingNotDefinedForPartAndTypeMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
