using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Represents an error message which is issued by the resolving in order to check 
    /// whether an optional model element exists.
    /// </summary>
    public class OwnerNotDefinedMessage : RawMessage
    {
        /// <summary>
        /// Constructor just to set the particular message properties.
        /// </summary>
        public OwnerNotDefinedMessage() :
            base(Severity.Error)
        {
            // Same module numbers as UnableToCastTypeMessage; code 1052 alone identifies this
            // message.
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            MessageCode = 1052;
            DialogFormat = DialogFormat.AskOnce;
        }
    }
}
