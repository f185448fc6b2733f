using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Class for messages indicating a name containing special characters that is not qualified to create an entity.
    /// </summary>
    public class StringContainsSpecialCharactersMessage : RawMessage
    {
        /// <summary>
        /// Constructs a message about StringContainsSpecialCharactersException
        /// </summary>
        public StringContainsSpecialCharactersMessage()
            : base(Severity.Error)
        {
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            // The code 1068 comes between the spaces-only code 1067 and the white-space edge code
            // 1070.
            MessageCode = 1068;
            // No parameters are added, so the offending characters are not listed.
            DialogFormat = DialogFormat.BoxMessageDefaultReference;
        }
    }
}
