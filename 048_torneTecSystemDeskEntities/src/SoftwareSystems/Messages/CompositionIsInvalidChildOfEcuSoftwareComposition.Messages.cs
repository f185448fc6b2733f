using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// This message is used if an <see cref="CompositionValue"/> is mapped to a <see cref="torneTec.SystemDesk.Entities.ECUs.EcuSoftwareComposition"/>.
    /// </summary>
    public class CompositionIsInvalidChildOfEcuSoftwareCompositionMessage : RawMessage
    {
        /// <summary>
        /// Initializes the new message.
        /// </summary>
        public CompositionIsInvalidChildOfEcuSoftwareCompositionMessage()
            : base(Severity.Error)
        {
            // Code 1232 sits beside 1233, 1237 and 1239, the other invalid-child messages for an
            // EcuSoftwareComposition.
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1232;
            this.DialogFormat = DialogFormat.Message;
        }
    }
}
