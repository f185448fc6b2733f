using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Class for messages indicating an attempt to remove an element from a package group whose owner is locked.
    /// </summary>
    public class CannotRemoveFromPackageGroupWithLockedOwnerMessage : RawMessage
    {
        /// <summary>
        /// Constructs a message about CannotRemoveFromPackageGroupWithLockedOwnerException
        /// </summary>
        public CannotRemoveFromPackageGroupWithLockedOwnerMessage()
            : base(Severity.Error)
        {
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            // The code 1074 sits beside the other package-group lock codes 1075, 1076 and 1077.
            MessageCode = 1074;
            // No parameters are added, so neither the owner nor the element is named.
            DialogFormat = DialogFormat.BoxMessageDefaultReference;
        }
    }
}
