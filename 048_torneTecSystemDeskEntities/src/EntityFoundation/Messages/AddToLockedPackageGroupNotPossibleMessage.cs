using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Class for messages indicating that adding to a locked package group is not possible.
    /// </summary>
    public class AddToLockedPackageGroupNotPossibleMessage: RawMessage
    {
        /// <summary>
        /// Constructs a message about an attempt to add to a locked package group
        /// </summary>
        public AddToLockedPackageGroupNotPossibleMessage()
            : base(Severity.Error)
        {
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            // The code 1040 is separate from the locked-group codes 1074 to 1077, although the
            // case is related.
            MessageCode = 1040;
            // No parameters are added, so the target group is not named.
            DialogFormat = DialogFormat.BoxMessageDefaultReference;
        }
    }

    /// <summary>
    /// Class for messages indicating that the local type is not defined.
    /// </summary>
    public class LocalEntityTypeNotDefinedMessage : RawMessage
    {
        /// <summary>
        /// Constructs a message about an entity that could not be created because the local type is not defined.
        /// </summary>
        public LocalEntityTypeNotDefinedMessage()
            : base(Severity.Error)
        {
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            // The code 1045 differs from UndefinedLocalTypeMessage's 1071, so the two can be told
            // apart by code.
            MessageCode = 1045;
            // No parameters are added, so the type that is not defined is not named.
            DialogFormat = DialogFormat.BoxMessageDefaultReference;
        }
    }
}
