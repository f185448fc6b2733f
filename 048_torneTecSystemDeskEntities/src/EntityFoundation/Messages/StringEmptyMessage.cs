using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Message to declare that a string is empty.
    /// </summary>
    public class StringEmptyMessage : RawMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StringEmptyMessage"/> class.
        /// </summary>
        public StringEmptyMessage()
            : base(Severity.Error)
        {
            // Identified by code 1069 within EntityFoundation, module numbers 101 and 120. It has
            // no parameters, so the empty property is not named.
            this.ModuleName = "EntityFoundation";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 120;
            this.MessageCode = 1069;
            this.DialogFormat = DialogFormat.DontSetDialogProperty;
        }
    }
}
