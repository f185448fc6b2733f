using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This class represents a module specific message.
    /// </summary>
    public class AssemblyPortSelectionCantBeCopiedWithMultipleNameMessage : RawMessage
    {
        /// <summary>
        /// The constructor of the message.
        /// </summary>
        public AssemblyPortSelectionCantBeCopiedWithMultipleNameMessage(string port)
            : base(Severity.Error)
        {
            // Module name, main and sub module number and message code together identify this
            // message; the other Diagrams messages here share 101/400, so only the code 3
            // separates it.
            ModuleName = "Diagrams";
            MainModuleNumber = 101;
            SubModuleNumber = 400;
            MessageCode = 3;
            DialogFormat = DialogFormat.XMLDataAdapted;
            // The port name is the only parameter, so the message text gets exactly one value to
            // fill in.
            AddParameter(port);
        }
    }
}
