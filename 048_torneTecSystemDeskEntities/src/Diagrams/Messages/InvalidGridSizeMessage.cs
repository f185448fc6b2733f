using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the specified grid size is not within its valid range.
    /// </summary>
    public class InvalidGridSizeMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        /// <param name="minimum">The minimum of the allowed grid range.</param>
        /// <param name="maximum">The maximum of the allowed grid range.</param>
        public InvalidGridSizeMessage(double minimum, double maximum) : base(Severity.Error)
        {
            // Module name, main module number, sub module number and message code together
            // identify this notice; code 33 must stay unique among the Diagrams notices under 101
            // and 400.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 33;
            this.DialogFormat = DialogFormat.Html;

            //Set the parameters of the message
            this.AddParameter(minimum.ToString());
            // Parameters are added in order, minimum first, so the message text can refer to them
            // by position.
            this.AddParameter(maximum.ToString());
        }
    }
}
