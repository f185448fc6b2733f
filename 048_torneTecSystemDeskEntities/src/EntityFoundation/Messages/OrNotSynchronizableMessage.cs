using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Class for messages about a referencing entity whose target entity cannot be synchronized.
    /// </summary>
    public class OrNotSynchronizableMessage : RawMessage
    {
        /// <summary>
        /// Constructs a message about OrNotSynchronizableException
        /// </summary>
        public OrNotSynchronizableMessage(string referencingEntity, string linkInfo, string targetEntityName)
            : base(Severity.Warning)
        {
            ModuleName = "EntityFoundation";
            MainModuleNumber = 101;
            SubModuleNumber = 120;
            MessageCode = 1091;
            DialogFormat = DialogFormat.OnlyCloseButton;
            // The referencing entity is paired with its link info, and the target name is added
            // separately afterwards.
            AddParameter(referencingEntity, linkInfo);
            AddParameter(targetEntityName);
        }
    }
}
