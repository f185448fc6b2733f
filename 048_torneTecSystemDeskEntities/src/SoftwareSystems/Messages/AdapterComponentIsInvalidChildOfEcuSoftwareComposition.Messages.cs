using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// This message is used if an <see cref="AdapterSoftwareComponentValue"/> is mapped to a <see cref="torneTec.SystemDesk.Entities.ECUs.EcuSoftwareComposition"/>.
    /// </summary>
    public class AdapterComponentIsInvalidChildOfEcuSoftwareCompositionMessage : RawMessage
    {
        /// <summary>
        /// Initializes the new message.
        /// </summary>
        public AdapterComponentIsInvalidChildOfEcuSoftwareCompositionMessage()
            : base(Severity.Error)
        {
            // Code 1239 belongs to the adapter variant of the invalid-child errors. The numbering
            // is not contiguous with the port variant at 1233.
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1239;
            this.DialogFormat = DialogFormat.Message;
        }
    }
}
