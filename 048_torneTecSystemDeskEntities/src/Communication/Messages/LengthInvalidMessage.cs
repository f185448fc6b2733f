namespace torneTec.SystemDesk.Entities.Communication.Messages
{
    using torneTec.SystemDesk.Core;

    /// <summary>
    /// This message is displayed when a user tries to set an invalid unit size. Allowed values are those between 0 and 255.
    /// </summary>
    public class LengthInvalidMessage : RawMessage
    {
        /// <summary>
        /// Initializes this instance.
        /// </summary>
        /// <param name="length">The invalid length.</param>
        public LengthInvalidMessage(int length)
            : base(Severity.Error)
        {
            // The module and submodule numbers are the same as on the other communication messages
            // and the communication value context ID.
            this.ModuleName = "Communication";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 820;
            this.MessageCode = 1045;
            this.DialogFormat = DialogFormat.TextBoxOnly;
            // The invalid length is passed as text, in its default string form, to be shown in the
            // message. Message code 1045 identifies this error.
            this.AddParameter(length.ToString());
        }
    }
}
