using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// This message is used if one tries to add a SoftwareSystem or EcuSoftwareComposition to a <see cref="CompositionValue"/>.
    /// </summary>
    public class MustNotAddSoftwareSystemOrEcuSoftwareCompositionToCompositionValueMessage : RawMessage
    {
        /// <summary>
        /// Initializes the new message.
        /// </summary>
        public MustNotAddSoftwareSystemOrEcuSoftwareCompositionToCompositionValueMessage()
            : base(Severity.Error)
        {
            // This message shares module 101 and submodule 720 with the other software system
            // messages. Code 1236 tells it apart and must stay unique within them.
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1236;
            this.DialogFormat = DialogFormat.Message;
        }
    }
}
