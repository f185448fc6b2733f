namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using torneTec.SystemDesk.Core ;

    /// <summary>
    /// Message for AllowNaN value not allowed.
    /// </summary>
    public class NanNotAllowedMessage : RawMessage
    {
        /// <summary>
        /// Initializes a new NanNotAllowedMessage.
        /// </summary>
        public NanNotAllowedMessage()
            : base(Severity.Error)
        {
            // Error code 1197, raised when AllowNaN is set for a type that does not allow it.
            this.ModuleName = "SoftwareSystems" ;
            this.MainModuleNumber = 101 ;
            this.SubModuleNumber = 720 ;
            this.MessageCode = 1197 ;
            this.DialogFormat = DialogFormat.English;
        }
    }
}
