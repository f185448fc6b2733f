using System.Linq;

using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Diagrams.Messages
{
    /// <summary>
    /// This message reports in the log file if the selection can't be pasted to an owner which has
    /// no type assigned.
    /// </summary>
    public class SelectionCantBePastedToOwnerWithoutTypeMessage : RawMessage
    {
        /// <summary>
        /// This constructor allows to derive a specialized message class from it.
        /// </summary>
        /// <param name="entity">The entity where the paste operation is not allowed for.</param>
        public SelectionCantBePastedToOwnerWithoutTypeMessage(string entity) : base(Severity.Error)
        {
            // Code 50 identifies this notice within module 101, sub module 400. This is the only
            // notice here that takes a string parameter, the entity name, which is added
            // unchanged.
            this.ModuleName = "Diagrams";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 400;
            this.MessageCode = 50;
            this.DialogFormat = DialogFormat.Html;

            //Set the parameters of the message
            this.AddParameter(entity);
        }
    }
}
