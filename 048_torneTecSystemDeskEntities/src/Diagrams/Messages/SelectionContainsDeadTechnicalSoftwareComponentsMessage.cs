using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the selection contains dead technical software 
    /// components.
    /// </summary>
    public class SelectionContainsDeadTechnicalSoftwareComponentsMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        public SelectionContainsDeadTechnicalSoftwareComponentsMessage() : base(Severity.Error)
        {
            // Code 55 identifies this notice within module 101, sub module 400. It takes no
            // parameters, so the dead components are not listed in the text.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 55;
            this.DialogFormat = DialogFormat.Html;
        }
    }
}
