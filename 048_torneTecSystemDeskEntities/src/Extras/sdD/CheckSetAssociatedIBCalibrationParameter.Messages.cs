using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// Message used when the calibration parameter cannot be associated with the access detail.
    /// </summary>
    public class CheckSetAssociatedIBCalibrationParameterMessage : RawMessage
    {
        /// <summary>
        /// Initializes the new message.
        /// </summary>
        public CheckSetAssociatedIBCalibrationParameterMessage()
            : base(Severity.Error)
        {
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1269;
            this.DialogFormat = DialogFormat.Message;
        }
    }
}

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    /// <summary>
    /// Exception thrown when the calibration parameter cannot be associated with the access detail.
    /// </summary>
    public sealed class CheckSetAssociatedIBCalibrationParameterException : BaseEntityException
    {
        /// <summary>
        /// Initializes the new exception.
        /// </summary>
        /// <param name="correspondingMessage">The corresponding message.</param>
        public CheckSetAssociatedIBCalibrationParameterException(CheckSetAssociatedIBCalibrationParameterMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
