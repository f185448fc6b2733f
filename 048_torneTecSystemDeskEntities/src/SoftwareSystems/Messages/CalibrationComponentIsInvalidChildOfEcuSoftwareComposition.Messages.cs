using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// This message is used if an <see cref="CalibrationComponentValue"/> is mapped to a <see cref="torneTec.SystemDesk.Entities.ECUs.EcuSoftwareComposition"/>.
    /// </summary>
    public class CalibrationComponentIsInvalidChildOfEcuSoftwareCompositionMessage : RawMessage
    {
        /// <summary>
        /// Initializes the new message.
        /// </summary>
        public CalibrationComponentIsInvalidChildOfEcuSoftwareCompositionMessage()
            : base(Severity.Error)
        {
            // Code 1237 belongs to the calibration variant of the invalid-child errors, and like
            // them it is an error shown as a Message dialog.
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1237;
            this.DialogFormat = DialogFormat.Message;
        }
    }
}
