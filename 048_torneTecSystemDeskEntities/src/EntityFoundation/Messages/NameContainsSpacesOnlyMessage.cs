using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    ///   <para> This class represents the  
    ///     "Name contains spaces only."
    ///     message.
    ///    </para>
    /// </summary>
    /// <remarks>
    /// This message is logged to the log file, when Name  contains spaces only.
    /// </remarks>
    public class NameContainsSpacesOnlyMessage : RawMessage
    {
        /// <summary>
        ///   <para>Initializes a new instance of the
        ///     <b>NameContainsSpacesOnlyMessage</b>
        ///     class.</para>
        /// </summary>
        public NameContainsSpacesOnlyMessage()
            : base(Severity.Error)
        {
            // Uses the shared module numbers; code 1059 identifies the spaces-only case, kept
            // apart from the empty-name code 1061.
            this.ModuleName = "EntityFoundation";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 120;
            this.MessageCode = 1059;
            this.DialogFormat = DialogFormat.Plain;
        }
    }
}
