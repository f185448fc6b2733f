using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the selection must not be null.
    /// </summary>
    public class SelectionMustNotBeNullMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        public SelectionMustNotBeNullMessage() : base(Severity.Error)
        {
            // Code 59 identifies this notice within module 101, sub module 400, and is distinct
            // from code 58, which covers an empty selection.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 59;
            this.DialogFormat = DialogFormat.Html;
        }
    }
}
