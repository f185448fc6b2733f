using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using PostSharp.Patterns.Contracts;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    /// <summary>
    /// The message type for the "software address method already assigned to dynamic section"
    /// message (1261).
    /// </summary>
    public class SwAddrMethodAlreadyAssignedMessage
        : RawMessage
    {
        #region Constructing and initializing

        /// <summary>
        /// Creates a new instance of the <see cref="SwAddrMethodAlreadyAssignedMessage"/>
        /// type. 
        /// </summary>
        [PublicAPI("integration/scripting")]
        public SwAddrMethodAlreadyAssignedMessage(
            [NotNull] NamedEntity memorySection, [NotNull] NamedEntity swAddrMethod)
            : base(Severity.SevereError)
        {
            // Shares module name and numbers with the group; code 1261 is the distinguishing key.
            ModuleName = "SoftwareSystems";
            MainModuleNumber = 101;
            SubModuleNumber = 720;
            MessageCode = 1261;
            // Unlike the other messages here, this one uses the standard dialog format, in keeping
            // with its parameters carrying entity links.
            DialogFormat = DialogFormat.Standard;
            // Memory section comes first and the address method second; swapping the calls swaps
            // the placeholders in the message text.
            AddParameter(memorySection.Name, MessageForwarder.EncodeParameterLinkInfo("entity", memorySection));
            // Each parameter carries encoded link info tagged "entity", so the shown name can lead
            // back to the entity itself.
            AddParameter(swAddrMethod.Name, MessageForwarder.EncodeParameterLinkInfo("entity", swAddrMethod));
        }
        #endregion
    }
}
