using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the software component value is not available.
    /// </summary>
    public class SoftwareComponentValueNotAvailableMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        public SoftwareComponentValueNotAvailableMessage() : base(Severity.Error)
        {
            // Code 63 identifies this notice within module 101, sub module 400, and is the highest
            // code among the notices shown here.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 63;
            this.DialogFormat = DialogFormat.Html;
        }
    }
}
