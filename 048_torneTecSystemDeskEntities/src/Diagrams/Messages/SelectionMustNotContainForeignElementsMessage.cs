using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the selection must not contain foreign elements.
    /// </summary>
    public class SelectionMustNotContainForeignElementsMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        public SelectionMustNotContainForeignElementsMessage() : base(Severity.Error)
        {
            // Code 60 identifies this notice within module 101, sub module 400. No parameters are
            // added, so the foreign elements are not named.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 60;
            this.DialogFormat = DialogFormat.Html;
        }
    }
}
