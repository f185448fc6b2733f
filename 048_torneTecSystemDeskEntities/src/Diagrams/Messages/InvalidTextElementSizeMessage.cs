using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the size of a text element is not within its valid range.
    /// </summary>
    public class InvalidTextElementSizeMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        /// <param name="minimumWidth">The minimum width size which is valid for the text element.</param>
        /// <param name="minimumHeight">The minimum height size which is valid for the text element.</param>
        /// <param name="maximumWidth">The maximum width size which is valid for the text element.</param>
        /// <param name="maximumHeight">The maximum height size which is valid for the text element.</param>
        public InvalidTextElementSizeMessage(double minimumWidth, double minimumHeight, 
            double maximumWidth, double maximumHeight)
            : base(Severity.Error)
        {
            // Code 36 identifies this notice within module 101, sub module 400, and must stay
            // unique among the Diagrams notices.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 36;
            this.DialogFormat = DialogFormat.Html;

            //Set the parameters of the message
            this.AddParameter(minimumWidth.ToString());
            // Order is minimum width, minimum height, maximum width, maximum height, not the order
            // of the minima and maxima per dimension; the message text refers to these four
            // parameters by position.
            this.AddParameter(minimumHeight.ToString());
            this.AddParameter(maximumWidth.ToString());
            this.AddParameter(maximumHeight.ToString());
        }
    }
}
