using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Class for messages indicating that an element cannot be created.
    /// </summary>
    public class CannotCreateElementMessage: RawMessage
    {
        /// <summary>
        /// Constructs a message about CannotCreateElementException
        /// </summary>
        public CannotCreateElementMessage()
            : base(Severity.Error)
        {
            // ModuleName, MainModuleNumber and SubModuleNumber are shared by every
            // EntityFoundation message here, so MessageCode alone (1051) tells this message apart
            // from its siblings.
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            // No parameters are added, so this message carries no element detail.
            MessageCode = 1051;
            DialogFormat = DialogFormat.BoxMessageDefaultReference;
        }
    }
}
