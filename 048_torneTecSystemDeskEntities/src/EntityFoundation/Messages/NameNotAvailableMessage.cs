using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Class for messages indicating that a name is not available.
    /// </summary>
    public class NameNotAvailableMessage : RawMessage
    {
        /// <summary>
        /// Constructs a message about NameNotAvailableException
        /// </summary>
        public NameNotAvailableMessage(string name)
            : base(Severity.Error)
        {
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            // The code 1053 is unique among these messages.
            MessageCode = 1053;
            DialogFormat = DialogFormat.BoxMessageDefaultReference;
            // The rejected name is the only parameter.
            AddParameter(name);
        }
    }
}
