using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This class represents a module specific message.
    /// </summary>
    public class ComponentObjectReferenceNotAvailableMessage : RawMessage
    {
		/// <summary>
		/// The constructor of the message.
		/// </summary>
		public ComponentObjectReferenceNotAvailableMessage()
			: base(Severity.Error)
		{
			// This has no parameters; code 11 identifies it, and codes must stay unique within
			// module 101/400.
			ModuleName = "Diagrams";
			MainModuleNumber = 101;
			SubModuleNumber = 400;
            MessageCode = 11;
			DialogFormat = DialogFormat.XMLDataAdapted;
		}
    }
}
