using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This class represents a module specific message.
    /// </summary>
    public class InterfaceElementSelectionCantBeCopiedWithMultipleNameMessage : RawMessage
    {
		/// <summary>
		/// The constructor of the message.
		/// </summary>
		public InterfaceElementSelectionCantBeCopiedWithMultipleNameMessage(string name)
			: base(Severity.Error)
		{
			// This message is identified by code 28, whereas interface selections use 30 and
			// assembly port selections use 3.
			ModuleName = "Diagrams";
			MainModuleNumber = 101;
			SubModuleNumber = 400;
			MessageCode = 28;
			DialogFormat = DialogFormat.XMLDataAdapted;
            // The name is the one parameter and is passed through unchanged.
            AddParameter(name);
		}
    }
}
