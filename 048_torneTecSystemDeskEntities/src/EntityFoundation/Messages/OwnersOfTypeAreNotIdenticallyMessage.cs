using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Message to declare that two elements are not identically.
    /// </summary>
    public class OwnersOfTypeAreNotIdenticallyMessage : RawMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OwnersOfTypeAreNotIdenticallyMessage"/> class.
        /// </summary>
        /// <param name="firstOwner">The first owner item.</param>
        /// <param name="firstElement">The first element item.</param>
        /// <param name="secondOwner">The second owner item.</param>
        /// <param name="secondElement">The second element item.</param>
        public OwnersOfTypeAreNotIdenticallyMessage(string firstOwner, string firstElement, string secondOwner, string secondElement)     
            : base(Severity.Error)
        {
            // Identified by code 1085 within EntityFoundation, module numbers 101 and 120.
            this.ModuleName = "EntityFoundation";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 120;
            this.MessageCode = 1085;
            this.DialogFormat = DialogFormat.DontSetDialogProperty;
            
            // The parameters come in owner/element pairs: first owner, first element, then second
            // owner, second element.
            this.AddParameter(firstOwner);
            this.AddParameter(firstElement);
            this.AddParameter(secondOwner);
            this.AddParameter(secondElement);
        }
    }
}
