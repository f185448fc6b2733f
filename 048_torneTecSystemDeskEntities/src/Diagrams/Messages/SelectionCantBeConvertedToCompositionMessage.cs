using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the selection can't be converted to composition.
    /// </summary>
    public class SelectionCantBeConvertedToCompositionMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        public SelectionCantBeConvertedToCompositionMessage() : base(Severity.Error)
        {
            // Code 46 identifies this notice within module 101, sub module 400; code 45 is not
            // used by any notice shown here.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 46;
            this.DialogFormat = DialogFormat.Html;
        }
    }
}
