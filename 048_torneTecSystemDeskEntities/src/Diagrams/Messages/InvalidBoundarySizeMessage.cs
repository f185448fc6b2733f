using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This class represents a module specific message.
    /// </summary>
    public class InvalidBoundarySizeMessage : RawMessage
    {
		/// <summary>
		/// The constructor of the message.
		/// </summary>
		public InvalidBoundarySizeMessage(double minWidth, double minHeight, double maxWidth, double maxHeight )
			: base(Severity.Error)
		{
			// This message is identified by code 31; component sizes use 32 with the same four
			// parameters.
			ModuleName = "Diagrams";
			MainModuleNumber = 101;
			SubModuleNumber = 400;
			MessageCode = 31;
			DialogFormat = DialogFormat.XMLDataAdapted;
			// The order is fixed: minimum width, minimum height, maximum width, maximum height.
			// Each is passed in the current culture's format.
			AddParameter( minWidth.ToString() );
			AddParameter( minHeight.ToString() );
			AddParameter( maxWidth.ToString() );
			AddParameter( maxHeight.ToString() );
		}
    }
}
