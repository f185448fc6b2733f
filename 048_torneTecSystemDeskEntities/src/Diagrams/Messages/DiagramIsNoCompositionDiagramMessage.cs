using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This class represents a module specific message.
    /// </summary>
    public class DiagramIsNoCompositionDiagramMessage : RawMessage
    {
		/// <summary>
		/// The constructor of the message.
		/// </summary>
		public DiagramIsNoCompositionDiagramMessage()
			: base(Severity.Error)
		{
			// This has no parameters; code 70 identifies it within module 101/400, next to 71 for
			// the other diagram kind.
			ModuleName = "Diagrams";
			MainModuleNumber = 101;
			SubModuleNumber = 400;
			MessageCode = 70;
			DialogFormat = DialogFormat.XMLDataAdapted;
		}
    }
}
