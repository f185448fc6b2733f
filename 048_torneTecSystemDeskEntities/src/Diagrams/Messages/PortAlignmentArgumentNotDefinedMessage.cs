using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the port alignment argument is not defined.
    /// </summary>
    public class PortAlignmentArgumentNotDefinedMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        public PortAlignmentArgumentNotDefinedMessage() : base(Severity.Error)
        {
            // Code 41 identifies this notice within module 101, sub module 400. It takes no
            // parameters, so the undefined alignment is not named.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 41;
            this.DialogFormat = DialogFormat.Html;
        }
    }
}
