using torneTec.SystemDesk.Core;

using torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Messages
{
    /// <summary>
    /// Message class that is reported in case an parameter object reference is set to NULL
    /// </summary>
    public class ParameterObjectReferencingNullMessage : RawMessage
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ParameterObjectReferencingNullMessage(string expectedClass)
            : base(Severity.Error)
        {
            // Code 1009 within module 101 and sub module 1020. The single parameter is the
            // expected class name, added last so it fills the first placeholder of the message
            // text.
            this.ModuleName = "EcuConfigurations";
            this.MainModuleNumber = 101;
            this.SubModuleNumber = 1020;
            this.MessageCode = 1009;
            this.DialogFormat = DialogFormat.CaptionAndMessageText;
            this.AddParameter(expectedClass);
        }

        #endregion Constructors
    }
}
