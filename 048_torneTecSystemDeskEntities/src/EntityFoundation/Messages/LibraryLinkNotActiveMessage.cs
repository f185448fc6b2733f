using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Class for messages announcing that a library link is not active.
    /// </summary>
    public class LibraryLinkNotActiveMessage : RawMessage
    {
        /// <summary>
        /// Constructs a message about LibraryLinkNotActiveException
        /// </summary>
        public LibraryLinkNotActiveMessage()
            : base(Severity.Error)
        {
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            // Unlike the other library-link messages, this one uses the default reference box and
            // adds no parameters.
            MessageCode = 1089;
            DialogFormat = DialogFormat.BoxMessageDefaultReference;
        }
    }
}
