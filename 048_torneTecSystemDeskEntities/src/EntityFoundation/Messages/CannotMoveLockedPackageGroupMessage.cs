using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Class for messages indicating that a locked package group cannot be moved.
    /// </summary>
    public class CannotMoveLockedPackageGroupMessage: RawMessage
    {
        /// <summary>
        /// Constructs a message about CannotMoveLockedPackageGroupException
        /// </summary>
        public CannotMoveLockedPackageGroupMessage(string packageGroupName)
            : base(Severity.Error)
        {
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            // 1076 is the locked-group move code; 1077 is used for moving a package out of a
            // locked group.
            MessageCode = 1076;
            DialogFormat = DialogFormat.BoxMessageDefaultReference;
            // The group name is the only parameter, so the message names the locked group and
            // nothing else.
            AddParameter(packageGroupName);
        }
    }
}
