using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the position ratio of a software component port is not within its valid range.
    /// </summary>
    public class InvalidPortPositionRatioMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        public InvalidPortPositionRatioMessage() : base(Severity.Error)
        {
            // Code 35 identifies this notice within module 101, sub module 400. No parameters are
            // added, so the text cannot name the offending ratio.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 35;
            this.DialogFormat = DialogFormat.Html;
        }
    }
}
