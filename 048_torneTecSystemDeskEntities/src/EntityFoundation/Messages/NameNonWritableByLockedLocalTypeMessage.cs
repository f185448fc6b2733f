using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Class for messages indicating an attempt to set a name that is not writable because the local type is locked.
    /// </summary>
    public class NameNonWritableByLockedLocalTypeMessage : RawMessage
    {
        /// <summary>
        /// Constructs a message about NameNonWritableByLockedLocalTypeException
        /// </summary>
        public NameNonWritableByLockedLocalTypeMessage()
            : base(Severity.Error)
        {
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            // No parameters are added, so neither the name nor the local type appears in the
            // message.
            MessageCode = 1064;
            DialogFormat = DialogFormat.BoxMessageDefaultReference;
        }
    }
}
