using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This class represents a module specific message.
    /// </summary>
    public class BoundaryObjectReferenceNotAvailableMessage : RawMessage
    {
		/// <summary>
		/// The constructor of the message.
		/// </summary>
		public BoundaryObjectReferenceNotAvailableMessage()
			: base(Severity.Error)
		{
			// This has no parameters; code 7 under module 101/400 separates it from the similar
			// "not alive" message, which uses 6.
			ModuleName = "Diagrams";
			MainModuleNumber = 101;
			SubModuleNumber = 400;
            MessageCode = 7;
			DialogFormat = DialogFormat.XMLDataAdapted;
		}
    }
}
