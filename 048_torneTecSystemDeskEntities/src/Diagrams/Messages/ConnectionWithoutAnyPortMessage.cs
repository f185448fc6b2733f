using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This class represents a module specific message.
    /// </summary>
    public class ConnectionWithoutAnyPortMessage : RawMessage
    {
		/// <summary>
		/// The constructor of the message.
		/// </summary>
		public ConnectionWithoutAnyPortMessage()
			: base(Severity.Error)
		{
			// This has no parameters; within module 101 and sub module 400, code 16 is what
			// identifies it.
			ModuleName = "Diagrams";
			MainModuleNumber = 101;
			SubModuleNumber = 400;
            MessageCode = 16;
			DialogFormat = DialogFormat.XMLDataAdapted;
		}
    }
}
