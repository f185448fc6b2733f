using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This class represents a module specific message.
    /// </summary>
    public class InterfaceAlreadyShownInDiagramMessage : RawMessage
    {
		/// <summary>
		/// The constructor of the message.
		/// </summary>
		public InterfaceAlreadyShownInDiagramMessage()
			: base(Severity.Error)
		{
			// This has no parameters; within module 101 and sub module 400, code 26 is its
			// identifier.
			ModuleName = "Diagrams";
			MainModuleNumber = 101;
			SubModuleNumber = 400;
			MessageCode = 26;
			DialogFormat = DialogFormat.XMLDataAdapted;
		}
    }
}
