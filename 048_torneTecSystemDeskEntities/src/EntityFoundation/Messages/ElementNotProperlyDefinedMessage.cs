using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Message which is returned if an element isn't properly by a given name.
    /// </summary>
    public class ElementNotProperlyDefinedMessage : RawMessage
    {
        /// <summary>
        /// Instantiates a new instance and sets the content.
        /// </summary>
        /// <param name="name">
        /// The name of the element.
        /// </param>
        public ElementNotProperlyDefinedMessage(string name) :
            base(Severity.Error)
        {
            // Code 1054 within 101/120; reusing a code already taken in this group would make two
            // messages impossible to tell apart.
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            MessageCode = 1054;
            DialogFormat = DialogFormat.RawMessageFormat;
            // The element name is the message's only parameter and is added exactly as passed.
            AddParameter(name);
        }
    }
}
