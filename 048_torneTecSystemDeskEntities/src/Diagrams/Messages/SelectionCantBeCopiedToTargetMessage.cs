using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the selection can't be copied to the target.
    /// </summary>
    public class SelectionCantBeCopiedToTargetMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        public SelectionCantBeCopiedToTargetMessage() : base(Severity.Error)
        {
            // Code 48 identifies this notice within module 101, sub module 400. No parameters are
            // added, so the target is not named.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 48;
            this.DialogFormat = DialogFormat.Html;
        }
    }
}
