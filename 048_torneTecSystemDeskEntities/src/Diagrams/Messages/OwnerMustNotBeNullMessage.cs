using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the owner of the model element is null.
    /// </summary>
    public class OwnerMustNotBeNullMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        public OwnerMustNotBeNullMessage() : base(Severity.Error)
        {
            // Code 40 identifies this notice within module 101, sub module 400; code 39 is not
            // used by any notice shown here.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 40;
            this.DialogFormat = DialogFormat.Html;
        }
    }
}
