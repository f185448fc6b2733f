using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Class for messages indicating that an operation on a list cannot be performed for an element.
    /// </summary>
    public class CannotPerformListOperationMessage : RawMessage
    {
        /// <summary>
        /// Constructs a message about CannotPerformListOperationException
        /// </summary>
        public CannotPerformListOperationMessage(string listName, string operationDescription, string elementName)
            : base(Severity.Error)
        {
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            // The code 1081 is unique among these messages.
            MessageCode = 1081;
            DialogFormat = DialogFormat.BoxMessageDefaultReference;
            // The list name, then the operation, then the element are added in separate calls, and
            // the values are supplied in that order.
            AddParameter(listName);
            AddParameter(operationDescription);
            AddParameter(elementName);
        }
    }
}
