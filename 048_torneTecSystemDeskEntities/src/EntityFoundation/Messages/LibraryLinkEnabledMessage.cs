using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Class for messages announcing that a library link is enabled for an entity.
    /// </summary>
    public class LibraryLinkEnabledMessage : RawMessage
    {
        /// <summary>
        /// Constructs a message about LibraryLinkEnabledException
        /// </summary>
        public LibraryLinkEnabledMessage(string entityName, string entityLinkInfo)
            : base(Severity.Error)
        {
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            MessageCode = 1094;
            // Only a close button is offered, as with the other library-link messages that carry
            // link info.
            DialogFormat = DialogFormat.OnlyCloseButton;
            // Name and link info are passed together in one call, unlike the separate calls used
            // for plain values.
            AddParameter(entityName, entityLinkInfo);
        }
    }
}
