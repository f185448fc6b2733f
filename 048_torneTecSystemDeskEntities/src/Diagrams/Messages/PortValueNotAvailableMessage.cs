using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the port value is not available.
    /// </summary>
    public class PortValueNotAvailableMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        public PortValueNotAvailableMessage() : base(Severity.Error)
        {
            // Code 44 identifies this notice within module 101, sub module 400. No parameters are
            // added, so no port is named.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 44;
            this.DialogFormat = DialogFormat.Html;
        }
    }
}
