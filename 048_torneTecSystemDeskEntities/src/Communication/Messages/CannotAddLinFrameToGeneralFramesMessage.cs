namespace torneTec.SystemDesk.Entities.Communication.Messages
{
    using torneTec.SystemDesk.Core;

    /// <summary>
    /// The <see cref="CannotAddLinFrameToGeneralFramesMessage"/> is raised if the user tries to move a LIN frame outside of the channels.
    /// </summary>
    public class CannotAddLinFrameToGeneralFramesMessage : RawMessage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CannotAddLinFrameToGeneralFramesMessage"/> class.
        /// </summary>
        public CannotAddLinFrameToGeneralFramesMessage()
            : base(Severity.Error)
        {
            // Module 101 and submodule 820 match the context ID on the communication value class;
            // together with message code 1065 they identify this error.
            this.ModuleName = "Communication";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 820;
            this.MessageCode = 1065;
            this.DialogFormat = DialogFormat.TextBoxOnly;
        }
    }
}
