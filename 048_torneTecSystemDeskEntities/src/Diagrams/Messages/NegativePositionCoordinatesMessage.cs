using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if negative position coordinates were provided.
    /// </summary>
    public class NegativePositionCoordinatesMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        public NegativePositionCoordinatesMessage() : base(Severity.Error)
        {
            // Code 38 identifies this notice within module 101, sub module 400. No parameters are
            // added, so the offending coordinates are not reported.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 38;
            this.DialogFormat = DialogFormat.Html;
        }
    }
}
