using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Class for messages indicating a name that starts or ends with white space that is not qualified to create an entity.
    /// </summary>
    public class StringStartsOrEndsWithWhiteSpaceMessage : RawMessage
    {
        /// <summary>
        /// Constructs a message about StringStartsOrEndsWithWhiteSpaceMessage
        /// </summary>
        public StringStartsOrEndsWithWhiteSpaceMessage()
            : base(Severity.Error)
        {
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            // The code 1070 completes the name-validation set with 1067 and 1068.
            MessageCode = 1070;
            // No parameters are added, so the offending name is not echoed.
            DialogFormat = DialogFormat.BoxMessageDefaultReference;
        }
    }
}
