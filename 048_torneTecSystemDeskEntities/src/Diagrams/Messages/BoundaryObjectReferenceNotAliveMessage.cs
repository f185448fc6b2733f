using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This class represents a module specific message.
    /// </summary>
    public class BoundaryObjectReferenceNotAliveMessage : RawMessage
    {
		/// <summary>
		/// The constructor of the message.
		/// </summary>
		public BoundaryObjectReferenceNotAliveMessage()
			: base(Severity.Error)
		{
			// This has no parameters; within module 101 and sub module 400, only code 6
			// distinguishes it from the rest.
			ModuleName = "Diagrams";
			MainModuleNumber = 101;
			SubModuleNumber = 400;
            MessageCode = 6;
			DialogFormat = DialogFormat.XMLDataAdapted;
		}
    }
}
