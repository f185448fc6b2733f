using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Messages
{
    /// <summary>
    /// Message class that is reported in case a runnable is mapped twice
    /// </summary>
    public class RunnableMappingAlreadyContainedInsideRteConfigurationMessage : RawMessage
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public RunnableMappingAlreadyContainedInsideRteConfigurationMessage(string mapping)
            : base(Severity.Error)
        {
            // Module, main and sub module numbers are shared by all EcuConfigurations messages;
            // only MessageCode tells them apart. Code 1007 must stay unique within module 101 and
            // sub module 1020.
            this.ModuleName = "EcuConfigurations";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 1020;
            this.MessageCode = 1007;
            this.DialogFormat = DialogFormat.CaptionAndMessageText;
            this.AddParameter(mapping);
        }

        #endregion Constructors
    }
}
