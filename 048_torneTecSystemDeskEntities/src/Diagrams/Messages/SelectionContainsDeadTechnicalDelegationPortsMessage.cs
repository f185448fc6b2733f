using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the selection contains dead technical delegation ports.
    /// </summary>
    public class SelectionContainsDeadTechnicalDelegationPortsMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        public SelectionContainsDeadTechnicalDelegationPortsMessage() : base(Severity.Error)
        {
            // Code 52 identifies this notice within module 101, sub module 400, and is one of the
            // codes 51 to 56 for dead technical elements.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 52;
            this.DialogFormat = DialogFormat.Html;
        }
    }
}
