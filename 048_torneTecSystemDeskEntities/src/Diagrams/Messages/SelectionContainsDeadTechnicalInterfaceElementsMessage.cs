using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the selection contains dead technical interface elements.
    /// </summary>
    public class SelectionContainsDeadTechnicalInterfaceElementsMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        public SelectionContainsDeadTechnicalInterfaceElementsMessage() : base(Severity.Error)
        {
            // Code 53 identifies this notice within module 101, sub module 400, and is one of the
            // codes 51 to 56 for dead technical elements.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 53;
            this.DialogFormat = DialogFormat.Html;
        }
    }
}
