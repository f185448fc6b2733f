using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the selection can't be copied.
    /// </summary>
    public class SelectionCantBeCopiedMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        public SelectionCantBeCopiedMessage() : base(Severity.Error)
        {
            // Code 47 identifies this notice within module 101, sub module 400, and is distinct
            // from code 48 for copying to a target.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 47;
            this.DialogFormat = DialogFormat.Html;
        }
    }
}
