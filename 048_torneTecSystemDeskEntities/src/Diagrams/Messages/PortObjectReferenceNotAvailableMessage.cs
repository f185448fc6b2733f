using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the port object reference is not available.
    /// </summary>
    public class PortObjectReferenceNotAvailableMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        public PortObjectReferenceNotAvailableMessage() : base(Severity.Error)
        {
            // Code 43 identifies this notice within module 101, sub module 400; it differs from
            // code 42 for a port reference that is not alive.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 43;
            this.DialogFormat = DialogFormat.Html;
        }
    }
}
