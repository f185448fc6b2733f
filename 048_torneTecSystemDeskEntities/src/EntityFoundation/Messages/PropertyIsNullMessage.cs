using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Information for an exception which is thrown if a property is null.
    /// </summary>
    public class PropertyIsNullMessage : RawMessage
    {
        /// <summary>
        /// Instantiates a new instance and sets the content.
        /// </summary>
        /// <param name="propertyName">
        /// The name of the property which is null.
        /// </param>
        public PropertyIsNullMessage(string propertyName) :
            base(Severity.Error)
        {
            // Code 1044 within 101/120; the group also holds 1054, 1084 and 1096, so a new code
            // must avoid these.
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            MessageCode = 1044;
            DialogFormat = DialogFormat.RawMessageFormat;
            // The property name is added as the only parameter, exactly as passed.
            AddParameter(propertyName);
        }
    }
}
