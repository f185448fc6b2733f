using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This class represents a module specific message.
    /// </summary>
    public class DiagramIsNoSwComponentDiagramMessage : RawMessage
    {
		/// <summary>
		/// The constructor of the message.
		/// </summary>
		public DiagramIsNoSwComponentDiagramMessage()
			: base(Severity.Error)
		{
			// This has no parameters; code 71 identifies it within module 101/400, next to 70 for
			// composition diagrams.
			ModuleName = "Diagrams";
			MainModuleNumber = 101;
			SubModuleNumber = 400;
			MessageCode = 71;
			DialogFormat = DialogFormat.XMLDataAdapted;
		}
    }
}
