using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// This message is used if an <see cref="PortValue"/> is mapped to a <see cref="torneTec.SystemDesk.Entities.ECUs.EcuSoftwareComposition"/>.
    /// </summary>
    public class PortIsInvalidChildOfEcuSoftwareCompositionMessage : RawMessage
    {
        /// <summary>
        /// Initializes the new message.
        /// </summary>
        public PortIsInvalidChildOfEcuSoftwareCompositionMessage()
            : base(Severity.Error)
        {
            // Code 1233 belongs to the port variant of the invalid-child errors and carries no
            // parameters about the port.
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1233;
            this.DialogFormat = DialogFormat.Message;
        }
    }
}
