using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// This message is used when a memory section's alignment is set to a value less than or equal to zero.
    /// </summary>
    public class AlignmentMustBeGreaterThanZeroMessage : RawMessage
    {
        /// <summary>
        /// Initializes the new message.
        /// </summary>
        public AlignmentMustBeGreaterThanZeroMessage(NamedEntity memorySection)
            : base(Severity.Error)
        {
            // Unlike its siblings this message uses the Box dialog format and takes a parameter.
            // Code 1262 identifies it.
            this.ModuleName = "SoftwareSystems";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 720;
            this.MessageCode = 1262;
            this.DialogFormat = DialogFormat.Box;

            // The section name is added with encoded link info for the entity, so the shown text
            // can point back to that section. A null memorySection fails here.
            this.AddParameter(memorySection.Name, MessageForwarder.EncodeParameterLinkInfo("entity", memorySection));
        }
    }
}
