using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the selection must not be empty.
    /// </summary>
    public class SelectionMustNotBeEmptyMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        public SelectionMustNotBeEmptyMessage() : base(Severity.Error)
        {
            // Code 58 identifies this notice within module 101, sub module 400, and is distinct
            // from code 59, which covers a null selection.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 58;
            this.DialogFormat = DialogFormat.Html;
        }
    }
}
