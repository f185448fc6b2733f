using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This class represents a module specific message.
    /// </summary>
    public class InterfaceSelectionCantBeCopiedWithMultipleNameMessage : RawMessage
    {
		/// <summary>
		/// The constructor of the message.
		/// </summary>
		public InterfaceSelectionCantBeCopiedWithMultipleNameMessage(string name)
			: base(Severity.Error)
		{
			// This message is identified by code 30, whereas interface element selections use 28.
			ModuleName = "Diagrams";
			MainModuleNumber = 101;
			SubModuleNumber = 400;
			MessageCode = 30;
			DialogFormat = DialogFormat.XMLDataAdapted;
            // The name is the one parameter and is passed through unchanged.
            AddParameter(name);
		}
    }
}
