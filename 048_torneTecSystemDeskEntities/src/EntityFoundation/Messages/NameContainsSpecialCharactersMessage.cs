using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    ///   <para> This class represents the  
    ///     "Name contains special characters."
    ///     message.
    ///    </para>
    /// </summary>
    /// <remarks>
    /// This message is logged to the log file, when Name contains special characters.
    /// </remarks>
    public class NameContainsSpecialCharactersMessage : RawMessage
    {
        /// <summary>
        ///   <para>Initializes a new instance of the
        ///     <b>NameContainsSpecialCharactersMessage</b>
        ///     class.</para>
        /// </summary>
        public NameContainsSpecialCharactersMessage()
            : base(Severity.Error)
        {
            // Same module identity as the other name checks; code 1060 identifies the
            // special-characters case.
            this.ModuleName = "EntityFoundation";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 120;
            this.MessageCode = 1060;
            this.DialogFormat = DialogFormat.Plain;
        }
    }
}
