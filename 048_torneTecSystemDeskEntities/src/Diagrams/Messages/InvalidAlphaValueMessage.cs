using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This class represents a module specific message.
    /// </summary>
    public class InvalidAlphaValueMessage : RawMessage
    {
		/// <summary>
		/// The constructor of the message.
		/// </summary>
		public InvalidAlphaValueMessage()
			: base(Severity.Error)
		{
			// This has no parameters, so the text shows no allowed range; code 68 identifies it
			// within module 101/400.
			ModuleName = "Diagrams";
			MainModuleNumber = 101;
			SubModuleNumber = 400;
			MessageCode = 68;
			DialogFormat = DialogFormat.XMLDataAdapted;
		}
    }
}
