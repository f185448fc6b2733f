using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This class represents a module specific message.
    /// </summary>
    public class ComponentAlreadyShownInDiagramMessage : RawMessage
    {
		/// <summary>
		/// The constructor of the message.
		/// </summary>
		public ComponentAlreadyShownInDiagramMessage()
			: base(Severity.Error)
		{
			// This has no parameters; within module 101 and sub module 400, code 8 is its
			// distinguishing value.
			ModuleName = "Diagrams";
			MainModuleNumber = 101;
			SubModuleNumber = 400;
            MessageCode = 8;
			DialogFormat = DialogFormat.XMLDataAdapted;
		}
    }
}
