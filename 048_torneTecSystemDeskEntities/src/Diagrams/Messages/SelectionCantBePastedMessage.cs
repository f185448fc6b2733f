using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the selection can't be pasted.
    /// </summary>
    public class SelectionCantBePastedMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        public SelectionCantBePastedMessage() : base(Severity.Error)
        {
            // Code 49 identifies this notice within module 101, sub module 400, and is distinct
            // from code 50 for an owner without a type.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 49;
            this.DialogFormat = DialogFormat.Html;
        }
    }
}
