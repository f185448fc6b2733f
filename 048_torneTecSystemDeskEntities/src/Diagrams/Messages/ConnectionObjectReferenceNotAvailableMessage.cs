using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This class represents a module specific message.
    /// </summary>
    public class ConnectionObjectReferenceNotAvailableMessage : RawMessage
    {
		/// <summary>
		/// The constructor of the message.
		/// </summary>
		public ConnectionObjectReferenceNotAvailableMessage()
			: base(Severity.Error)
		{
			// This has no parameters; code 15 identifies it within module 101/400, separate from
			// the "already shown" code 14.
			ModuleName = "Diagrams";
			MainModuleNumber = 101;
			SubModuleNumber = 400;
            MessageCode = 15;
			DialogFormat = DialogFormat.XMLDataAdapted;
		}
    }
}
