using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the port object reference is not alive.
    /// </summary>
    public class PortObjectReferenceNotAliveMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        public PortObjectReferenceNotAliveMessage() : base(Severity.Error)
        {
            // Code 42 identifies this notice within module 101, sub module 400, and is distinct
            // from code 43 for a port reference that is not available.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 42;
            this.DialogFormat = DialogFormat.Html;
        }
    }
}
