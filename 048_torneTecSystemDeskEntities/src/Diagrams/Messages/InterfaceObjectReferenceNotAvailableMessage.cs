using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This class represents a module specific message.
    /// </summary>
    public class InterfaceObjectReferenceNotAvailableMessage : RawMessage
    {
		/// <summary>
		/// The constructor of the message.
		/// </summary>
		public InterfaceObjectReferenceNotAvailableMessage()
			: base(Severity.Error)
		{
			// This has no parameters; code 29 identifies it within module 101/400.
			ModuleName = "Diagrams";
			MainModuleNumber = 101;
			SubModuleNumber = 400;
			MessageCode = 29;
			DialogFormat = DialogFormat.XMLDataAdapted;
		}
    }
}
