using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Class for messages indicating that a package cannot be moved because its package group is locked.
    /// </summary>
    public class CannotMovePackageWithLockedPackageGroupMessage: RawMessage
    {
        /// <summary>
        /// Constructs a message about CannotMovePackageWithLockedPackageGroupException
        /// </summary>
        public CannotMovePackageWithLockedPackageGroupMessage(string packageGroupName, string packageName)
            : base(Severity.Error)
        {
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            // 1077 is one higher than the locked-group move code 1076; keep the two distinct.
            MessageCode = 1077;
            DialogFormat = DialogFormat.BoxMessageDefaultReference;
            // The group name is added before the package name, and the values are supplied in that
            // order.
            AddParameter(packageGroupName);
            AddParameter(packageName);
        }
    }
}
