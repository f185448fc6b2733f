using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This class represents a module specific message.
    /// </summary>
    public class GraphicalElementRepresentsNoValueMessage : RawMessage
    {
		/// <summary>
		/// The constructor of the message.
		/// </summary>
		public GraphicalElementRepresentsNoValueMessage(string entity)
			: base(Severity.Warning)
		{
			// Unlike the other messages here, this one is raised with Warning severity rather than
			// Error; code 25 identifies it.
			ModuleName = "Diagrams";
			MainModuleNumber = 101;
			SubModuleNumber = 400;
			MessageCode = 25;
			DialogFormat = DialogFormat.XMLDataAdapted;
            AddParameter(entity);
		}
    }
}
