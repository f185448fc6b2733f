using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the selection contains technical entities with
    /// missing libry type.
    /// </summary>
    public class SelectionContainsTechnicalEntitiesWithMissingLibraryTypeMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        public SelectionContainsTechnicalEntitiesWithMissingLibraryTypeMessage() : base(Severity.Error)
        {
            // Code 57 identifies this notice within module 101, sub module 400. It takes no
            // parameters, so the entities with a missing library type are not named.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 57;
            this.DialogFormat = DialogFormat.Html;
        }
    }
}
