using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This class represents a module specific message.
    /// </summary>
    public class BoundaryElementObjectReferenceNotAvailableMessage : RawMessage
    {
		/// <summary>
		/// The constructor of the message.
		/// </summary>
		public BoundaryElementObjectReferenceNotAvailableMessage()
			: base(Severity.Error)
		{
			// This takes no parameters, so the message text has nothing to fill in; code 5 within
			// module 101/400 identifies it.
			ModuleName = "Diagrams";
			MainModuleNumber = 101;
			SubModuleNumber = 400;
            MessageCode = 5;
			DialogFormat = DialogFormat.XMLDataAdapted;
		}
    }
}
