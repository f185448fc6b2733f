using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Messages
{
    /// <summary>
    /// Message to declare that the floating-point value is invalid.
    /// </summary>
    public class InvalidFloatingPointValueMessage : RawMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InvalidFloatingPointValueMessage"/> class.
        /// </summary>
        public InvalidFloatingPointValueMessage()
            : base(Severity.Error)
        {
            // Identified by code 1088 within EntityFoundation, module numbers 101 and 120. It has
            // no parameters, so the invalid value is not reported.
            this.ModuleName = "EntityFoundation";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 120;
            this.MessageCode = 1088;
            this.DialogFormat = DialogFormat.DontSetDialogProperty;
        }
    }
}
