using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This class represents a module specific message.
    /// </summary>
    public class CoordinatesOutOfBoundsMessage : RawMessage
    {
		/// <summary>
		/// The constructor of the message.
		/// </summary>
		public CoordinatesOutOfBoundsMessage(double maximumDiagramCoordinate)
			: base(Severity.Error)
		{
			// This message is identified by code 18 within module 101/400.
			ModuleName = "Diagrams";
			MainModuleNumber = 101;
			SubModuleNumber = 400;
			MessageCode = 18;
			DialogFormat = DialogFormat.XMLDataAdapted;
			// double.ToString() uses the current culture, so a limit of 1.5 may appear as "1,5".
			AddParameter(maximumDiagramCoordinate.ToString());
		}
    }
}
