using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This class represents a module specific message.
    /// </summary>
    public class GraphicalElementContainsNoTechnicalElementMessage : RawMessage
    {
		/// <summary>
		/// The constructor of the message.
		/// </summary>
		public GraphicalElementContainsNoTechnicalElementMessage(string graphicalElement)
			: base(Severity.Error)
		{
			// This message is identified by code 66 within module 101 and sub module 400.
			ModuleName = "Diagrams";
			MainModuleNumber = 101;
			SubModuleNumber = 400;
			MessageCode = 66;
			DialogFormat = DialogFormat.XMLDataAdapted;
            // The element's name is the single parameter and is passed through unchanged as the
            // string given.
            AddParameter(graphicalElement); 
		}
    }
}
