using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Class for messages indicating that an element of an unexpected type is found.
    /// </summary>
    public class ElementTypeWrongMessage : RawMessage
    {
        /// <summary>
        /// Constructs a message about ElementTypeWrongException
        /// </summary>
        public ElementTypeWrongMessage(string alternatives)
            : base(Severity.Error)
        {
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            // The code 1048 is unique among these messages.
            MessageCode = 1048;
            DialogFormat = DialogFormat.BoxMessageDefaultReference;
            // A single string holds all the alternatives, so the caller combines them before
            // passing them in.
            AddParameter(alternatives);
        }
    }
}
