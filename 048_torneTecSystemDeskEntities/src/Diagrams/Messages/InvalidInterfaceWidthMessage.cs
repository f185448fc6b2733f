using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the width of an interface element is not within its valid range.
    /// </summary>
    public class InvalidInterfaceWidthMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        /// <param name="minimum">The minimum of the allowed range of the interface width.</param>
        /// <param name="maximum">The maximum of the allowed range of the interface width.</param>
        public InvalidInterfaceWidthMessage(double minimum, double maximum) : base(Severity.Error)
        {
            // Code 34 identifies this notice within module 101, sub module 400; changing it breaks
            // any lookup keyed on the code.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 34;
            this.DialogFormat = DialogFormat.Html;

            //Set the parameters of the message
            this.AddParameter(minimum.ToString());
            // Minimum is added before maximum; the text refers to these parameters by position, so
            // their order must not change.
            this.AddParameter(maximum.ToString());
        }
    }
}
