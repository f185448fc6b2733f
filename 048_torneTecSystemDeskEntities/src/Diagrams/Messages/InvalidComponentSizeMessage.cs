using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This class represents a module specific message.
    /// </summary>
    public class InvalidComponentSizeMessage : RawMessage
    {
		/// <summary>
		/// The constructor of the message.
		/// </summary>
		public InvalidComponentSizeMessage(double minWidth, double minHeight, double maxWidth, double maxHeight)
			: base(Severity.Error)
		{
			// This message is identified by code 32, whereas boundaries use 31 with the same
			// parameters.
			ModuleName = "Diagrams";
			MainModuleNumber = 101;
			SubModuleNumber = 400;
			MessageCode = 32;
			DialogFormat = DialogFormat.XMLDataAdapted;
			// The order is fixed: minimum width, minimum height, maximum width, maximum height.
			// The message text fills them in by position, so swapping them mislabels the limits.
			AddParameter( minWidth.ToString() );
			AddParameter( minHeight.ToString() );
			AddParameter( maxWidth.ToString() );
			AddParameter( maxHeight.ToString() );
		}
    }
}
