using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Class for messages indicating that a property of an entity may not be null.
    /// </summary>
    public class ThePropertyMayNotBeNullMessage : RawMessage
    {
        /// <summary>
        /// Constructs a message about ThePropertyMayNotBeNullException
        /// </summary>
        public ThePropertyMayNotBeNullMessage(string propertyName, string linkToPropertyOwner, string linkInfo)
            : base(Severity.Error)
        {
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            // The code 1082 is unique among these messages.
            MessageCode = 1082;
            DialogFormat = DialogFormat.BoxMessageDefaultReference;
            // The property name is added on its own, then the owner link is paired with its link
            // info.
            AddParameter(propertyName);
            AddParameter(linkToPropertyOwner, linkInfo);
        }
    }
}
