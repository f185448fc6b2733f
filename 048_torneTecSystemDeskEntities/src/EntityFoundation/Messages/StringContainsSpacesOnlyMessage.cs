using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Class for messages indicating a name containing spaces only that is not qualified to create an entity.
    /// </summary>
    public class StringContainsSpacesOnlyMessage : RawMessage
    {
        /// <summary>
        /// Constructs a message about StringContainsSpacesOnlyException
        /// </summary>
        public StringContainsSpacesOnlyMessage()
            : base(Severity.Error)
        {
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            // The code 1067 is one of the name-validation codes, which run 1067, 1068 and 1070.
            MessageCode = 1067;
            // No parameters are added, so the offending name is not shown.
            DialogFormat = DialogFormat.BoxMessageDefaultReference;
        }
    }
}
