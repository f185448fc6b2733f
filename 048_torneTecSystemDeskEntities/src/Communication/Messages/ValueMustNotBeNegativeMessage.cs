using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Communication.Messages
{
    /// <summary>
    ///  Message to declare that a value must not be negative.
    /// </summary>
    public class ValueMustNotBeNegativeMessage : RawMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ValueMustNotBeNegativeMessage"/> class.
        /// </summary>
        public ValueMustNotBeNegativeMessage()
            : base(Severity.Error)
        {
            // The Communication module uses sub module number 820 rather than 120. The message has
            // no parameters, so it cannot name the offending value.
            this.ModuleName = "Communication";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 820;
            this.MessageCode = 1047;
            this.DialogFormat = DialogFormat.DontSetDialogProperty;
        }
    }
}
