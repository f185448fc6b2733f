using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Class for messages indicating that an entity could not be created because a local type entity is not defined.
    /// </summary>
    public class UndefinedLocalTypeMessage : RawMessage
    {
        /// <summary>
        /// Constructs a message about UndefinedLocalTypeException
        /// </summary>
        public UndefinedLocalTypeMessage()
            : base(Severity.Error)
        {
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            // The code 1071 is separate from LocalEntityTypeNotDefinedMessage, which uses 1045 for
            // a similar case.
            MessageCode = 1071;
            // No parameters are added, so the missing local type is not named.
            DialogFormat = DialogFormat.BoxMessageDefaultReference;
        }
    }
}
