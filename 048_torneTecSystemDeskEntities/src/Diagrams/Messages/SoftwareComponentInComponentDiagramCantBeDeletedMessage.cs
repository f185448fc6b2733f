using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the software component in component diagram can't be 
    /// deleted.
    /// </summary>
    public class SoftwareComponentInComponentDiagramCantBeDeletedMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        public SoftwareComponentInComponentDiagramCantBeDeletedMessage() : base(Severity.Error)
        {
            // Code 62 identifies this notice within module 101, sub module 400. No parameters are
            // added, so the component that cannot be deleted is not named.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 62;
            this.DialogFormat = DialogFormat.Html;
        }
    }
}
