using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This class represents a module specific message.
    /// </summary>
    public class ConnectionAlreadyShownInDiagramMessage : RawMessage
    {
		/// <summary>
		/// The constructor of the message.
		/// </summary>
		public ConnectionAlreadyShownInDiagramMessage()
			: base(Severity.Error)
		{
			// This has no parameters; code 14 identifies it within module 101 and sub module 400.
			ModuleName = "Diagrams";
			MainModuleNumber = 101;
			SubModuleNumber = 400;
            MessageCode = 14;
			DialogFormat = DialogFormat.XMLDataAdapted;
		}
    }
}
