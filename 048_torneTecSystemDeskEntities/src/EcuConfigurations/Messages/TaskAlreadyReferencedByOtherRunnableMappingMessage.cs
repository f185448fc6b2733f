using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Messages
{
    /// <summary>
    /// Message class that is reported in case a task is mapped twice
    /// </summary>
    public class TaskAlreadyReferencedByOtherRunnableMappingMessage : RawMessage
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public TaskAlreadyReferencedByOtherRunnableMappingMessage()
            : base(Severity.Error)
        {
            // Same module numbering as the other EcuConfigurations messages; code 1008 identifies
            // this one. This message takes no parameters, so its text cannot name the task.
            this.ModuleName = "EcuConfigurations";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 1020;
            this.MessageCode = 1008;
            this.DialogFormat = DialogFormat.CaptionAndMessageText;
        }

        #endregion Constructors
    }
}
