using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Class for messages announcing an attempt to change the library link state of a value entity.
    /// Inform the user that changing the link state is not allowed.
    /// </summary>
    public class LibraryLinkStateChangeNotAllowedMessage : RawMessage
    {
        /// <summary>
        /// Constructs a message about LibraryLinkStateChangeNotAllowedException
        /// </summary>
        public LibraryLinkStateChangeNotAllowedMessage(string valueEntity, string linkInfo)
            : base(Severity.Error)
        {
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            // The code 1092 is unique among these messages.
            MessageCode = 1092;
            DialogFormat = DialogFormat.OnlyCloseButton;
            // The entity and its link info go in one paired call, and the values are supplied in
            // that order.
            AddParameter(valueEntity, linkInfo);
        }
    }
}
