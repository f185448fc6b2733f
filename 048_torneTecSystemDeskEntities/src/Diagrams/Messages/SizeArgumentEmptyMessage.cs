using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the size argument is empty.
    /// </summary>
    public class SizeArgumentEmptyMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        public SizeArgumentEmptyMessage() : base(Severity.Error)
        {
            // Code 61 identifies this notice within module 101, sub module 400. It takes no
            // parameters and is raised with Error severity.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 61;
            this.DialogFormat = DialogFormat.Html;
        }
    }
}
