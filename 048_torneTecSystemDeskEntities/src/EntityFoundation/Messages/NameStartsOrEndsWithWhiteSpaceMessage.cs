using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    ///   <para> This class represents the  
    ///     "Name starts or ends with a whitespace."
    ///     message.
    ///    </para>
    /// </summary>
    /// <remarks>
    /// This message is logged to the log file, when Name starts or ends with a whitespace.
    /// </remarks>
    public class NameStartsOrEndsWithWhiteSpaceMessage : RawMessage
    {
        /// <summary>
        ///   <para>Initializes a new instance of the
        ///     <b>NameStartsOrEndsWithWhiteSpaceMessage</b>
        ///     class.</para>
        /// </summary>
        public NameStartsOrEndsWithWhiteSpaceMessage()
            : base(Severity.Error)
        {
            // Shared module numbers again; code 1063 identifies leading or trailing whitespace and
            // must not collide with the other name codes.
            this.ModuleName = "EntityFoundation";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 120;
            this.MessageCode = 1063;
            this.DialogFormat = DialogFormat.Plain;
        }
    }
}
