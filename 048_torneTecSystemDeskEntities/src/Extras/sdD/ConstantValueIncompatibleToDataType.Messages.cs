using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// Message used when the constant value does not fit its data type.
    /// </summary>
    public class ConstantValueIncompatibleToDataTypeMessage : RawMessage
    {
        /// <summary>
        /// Initializes the new message.
        /// </summary>
        public ConstantValueIncompatibleToDataTypeMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1281;
            this.DialogFormat = DialogFormat.Message;
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Exception thrown when the constant value does not fit its data type.
    /// </summary>
    public sealed class ConstantValueIncompatibleToDataTypeException : BaseEntityException
    {
        /// <summary>
        /// Initializes the new exception.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public ConstantValueIncompatibleToDataTypeException(ConstantValueIncompatibleToDataTypeMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
