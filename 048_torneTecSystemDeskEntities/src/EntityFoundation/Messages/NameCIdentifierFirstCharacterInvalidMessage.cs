using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    ///   <para> This class represents the  
    ///     "First character of Identifier is invalid."
    ///     message.
    ///    </para>
    /// </summary>
    /// <remarks>
    /// This message is logged to the log file, when CIdentifier name has first invalid character.
    /// </remarks>
    public class NameCIdentifierFirstCharacterInvalidMessage : RawMessage
    {
        /// <summary>
        ///   <para>Initializes a new instance of the
        ///     <b>NameCIdentifierFirstCharacterInvalidMessage</b>
        ///     class.</para>
        /// </summary>
        public NameCIdentifierFirstCharacterInvalidMessage()
            : base(Severity.Error)
        {
            // Same module identity as the other name messages; only code 1057 distinguishes this
            // first-character message, so it must not be reused by another message.
            this.ModuleName = "EntityFoundation";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 120;
            this.MessageCode = 1057;
            this.DialogFormat = DialogFormat.Plain;
        }
    }
}
