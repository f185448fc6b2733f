using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    ///   <para> This class represents the  
    ///     "Identifier name exceeds maximum length of 63 characters."
    ///     message.
    ///    </para>
    /// </summary>
    /// <remarks>
    /// This message is logged to the log file, when a CIdentifier name exceeds maximum length of 63 characters.
    /// </remarks>
    public class NameCIdentifierExceedMaximumLengthMessage : RawMessage
    {
        /// <summary>
        ///   <para>Initializes a new instance of the
        ///     <b>NameCIdentifierExceedMaximumLengthMessage</b>
        ///     class.</para>
        /// </summary>
        public NameCIdentifierExceedMaximumLengthMessage()
            : base(Severity.Error)
        {
            // The module name, main and sub module numbers are shared by every message in this
            // module; together with the message code they identify this message, so code 1058 must
            // stay unique within the module.
            this.ModuleName = "EntityFoundation";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 120;
            this.MessageCode = 1058;
            this.DialogFormat = DialogFormat.Plain;
        }
    }
}
