using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the zoom factor is not within its valid range.
    /// </summary>
    public class InvalidZoomFactorMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        /// <param name="minimum">The minimum of the allowed zoom factor range.</param>
        /// <param name="maximum">The maximum of the allowed zoom factor range.</param>
        public InvalidZoomFactorMessage(double minimum, double maximum) : base(Severity.Error)
        {
            // Code 37 identifies this notice within module 101, sub module 400; it sits between
            // the text element size code and the negative position code.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 37;
            this.DialogFormat = DialogFormat.Html;

            //Set the parameters of the message
            this.AddParameter(minimum.ToString());
            // Minimum is added before maximum, and the text refers to these parameters by
            // position.
            this.AddParameter(maximum.ToString());
        }
    }
}
