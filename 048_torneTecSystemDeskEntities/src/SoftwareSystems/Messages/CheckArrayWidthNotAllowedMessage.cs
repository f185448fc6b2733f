namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using torneTec.SystemDesk.Core ;

    /// <summary>
    /// Message for ArrayWidth not allowed.
    /// </summary>
    public class CheckArrayWidthNotAllowedMessage : RawMessage
    {
        /// <summary>
        /// Initializes a new CheckArrayWidthNotAllowedMessage.
        /// </summary>
        public CheckArrayWidthNotAllowedMessage()
            : base(Severity.Error)
        {
            // Error code 1169 in the same module group, raised when array width is not allowed.
            this.ModuleName = "SoftwareSystems" ;
            this.MainModuleNumber = 101 ;
            this.SubModuleNumber = 720 ;
            this.MessageCode = 1169 ;
            this.DialogFormat = DialogFormat.English;
        }
    }
}
