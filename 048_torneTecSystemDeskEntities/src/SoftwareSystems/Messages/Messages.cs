using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// Message reporting an LSB that is not less or equal zero.
    /// </summary>
    public class LsbNotLessOrEqualZeroMessage : RawMessage
    {
        /// <summary>
        /// The message is always reported with Error severity.
        /// </summary>
        public LsbNotLessOrEqualZeroMessage()
            : base(Severity.Error)
        {
            ModuleName = "SoftwareSystems";
            // Together, the module numbers and the message code identify this message, so they
            // must stay unique and unchanged for it to keep being recognized.
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1102;
            DialogFormat = DialogFormat.Text;
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Exception raised together with <see cref="LsbNotLessOrEqualZeroMessage"/>.
    /// </summary>
    public sealed class LsbNotLessOrEqualZeroException : BaseEntityException
    {
        /// <summary>
        /// The exception carries the matching message, so whoever catches it can report the same
        /// text and code.
        /// </summary>
        public LsbNotLessOrEqualZeroException(LsbNotLessOrEqualZeroMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
