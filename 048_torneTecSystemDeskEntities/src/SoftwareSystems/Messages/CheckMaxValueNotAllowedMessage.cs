namespace torneTec.SystemDesk.Entities.SoftwareSystems.Messages
{
    using torneTec.SystemDesk.Core ;

    /// <summary>
    /// Message for scaling with non-numerical target don't allow MinValue/MaxValue.
    /// </summary>
    public class CheckMaxValueNotAllowedMessage : RawMessage
    {
        /// <summary>
        /// Initializes a new CheckMaxValueNotAllowedMessage.
        /// </summary>
        public CheckMaxValueNotAllowedMessage()
            : base(Severity.Warning)
        {
            this.ModuleName = "SoftwareSystems" ;
            this.MainModuleNumber = 101 ;
            this.SubModuleNumber = 720 ;
            this.MessageCode = 1061 ;
            this.DialogFormat = DialogFormat.English;
        }
    }
}
