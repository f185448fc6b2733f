using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Represents a message showing that a BaseElement is a temporary object.
    /// </summary>
    public class TempElementCreationInconsistencyMessage : RawMessage
    {
        /// <summary>
        /// Instantiates a new instance.
        /// </summary>
        public TempElementCreationInconsistencyMessage() :
            base(Severity.Error)
        {
            // EntityFoundation messages share module 101 and sub-module 120; code 1084 tells this
            // one apart from 1044, 1054 and 1096.
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            MessageCode = 1084;
            // Takes no parameters, so the detailed format has no values to fill in.
            DialogFormat = DialogFormat.DetailedMessageFormat;
        }
    }
}
