using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This class represents a module specific message.
    /// </summary>
    public class CannotCollapseInterfaceWithoutInterfaceElementsMessage : RawMessage
    {
		/// <summary>
		/// The constructor of the message.
		/// </summary>
		public CannotCollapseInterfaceWithoutInterfaceElementsMessage()
			: base(Severity.Error)
		{
			// This has no parameters; code 69 sits outside the low run that most of these messages
			// use, within module 101/400.
			ModuleName = "Diagrams";
			MainModuleNumber = 101;
			SubModuleNumber = 400;
			MessageCode = 69;
			DialogFormat = DialogFormat.XMLDataAdapted;
		}
    }
}
