using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    ///   <para> This class represents the  
    ///     "Identifier name contains not allowed characters."
    ///     message.
    ///    </para>
    /// </summary>
    /// <remarks>
    /// This message is logged to the log file, when a CIdentifier name contains not allowed characters.
    /// </remarks>
    public class NameCIdentifierNotAllowedCharactersMessage : RawMessage
    {
        /// <summary>
        ///   <para>Initializes a new instance of the
        ///     <b>NameCIdentifierNotAllowedCharactersMessage</b>
        ///     class.</para>
        /// </summary>
        public NameCIdentifierNotAllowedCharactersMessage()
            : base(Severity.Error)
        {
            // Shares module 101, sub module 120 with the other name checks; code 1056 alone
            // separates this disallowed-characters message from its siblings.
            this.ModuleName = "EntityFoundation";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 120;
            this.MessageCode = 1056;
            this.DialogFormat = DialogFormat.Plain;
        }
    }
}
