namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using torneTec.SystemDesk.Core ;

    /// <summary>
    /// Message for Encoding is not allowed.
    /// </summary>
    public class EncodingNotAllowedMessage : RawMessage
    {
        /// <summary>
        /// Initializes a new EncodingNotAllowedMessage.
        /// </summary>
        public EncodingNotAllowedMessage()
            : base(Severity.Error)
        {
            // Error code 1196, raised when an encoding is set for a type that does not allow it.
            this.ModuleName = "SoftwareSystems" ;
            this.MainModuleNumber = 101 ;
            this.SubModuleNumber = 720 ;
            this.MessageCode = 1196 ;
            this.DialogFormat = DialogFormat.DialogMessage ;
        }
    }
}
