using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Projects.Messages
{
    /// <summary>
    /// The {0} is propagated and cannot be synchronized to a library. To create an empty value container, effect mapping or a function restriction, use the corresponding context menu commands.
    /// </summary>
    /// <example><code>throw new CantSynchronizeToLibraryException(new CantSynchronizeToLibraryMessage("%name%", "%uri%"));</code></example>
    public class CantSynchronizeToLibraryMessage : RawMessage
    {
        #region construction
        /// <summary>
        /// Initializes a new instance of the <see cref="CantSynchronizeToLibraryMessage"/> class.
        /// </summary>
        /// <param name="entityName">Name of the entity.</param>
        /// <param name="entityLink">The entity link.</param>
        public CantSynchronizeToLibraryMessage(string entityName, string entityLink)
            : base(Severity.Error)
        {
            this.ModuleName = "Projects";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 320; //Execution Messages
            // Code 1006 within module 101, sub-module 320, shared with the other Projects
            // messages; 1002 and 1003 are used by sibling messages.
            this.MessageCode = 1006;
            this.DialogFormat = DialogFormat.AlwaysOnlyTake;
            // The two parameters are entity name then link, and the order must match what the
            // message text expects.
            this.AddParameter(entityName, entityLink);
        }
        #endregion
    }
}
