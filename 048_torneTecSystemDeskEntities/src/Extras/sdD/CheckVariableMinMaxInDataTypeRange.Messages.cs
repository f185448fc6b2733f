using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// Message used when the variable's minimum or maximum lies outside its data type's range.
    /// </summary>
    public class CheckVariableMinMaxInDataTypeRangeMessage : RawMessage
    {
        /// <summary>
        /// Initializes the new message.
        /// </summary>
        public CheckVariableMinMaxInDataTypeRangeMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1280;
            this.DialogFormat = DialogFormat.Message;
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Exception thrown when the variable's minimum or maximum lies outside its data type's range.
    /// </summary>
    public sealed class CheckVariableMinMaxInDataTypeRangeException : BaseEntityException
    {
        /// <summary>
        /// Initializes the new exception.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public CheckVariableMinMaxInDataTypeRangeException(CheckVariableMinMaxInDataTypeRangeMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
