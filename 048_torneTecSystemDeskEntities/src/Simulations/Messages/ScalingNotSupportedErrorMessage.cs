using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message class invoked when the scaling is not supported.
    /// </summary>
    public sealed class ScalingNotSupportedErrorMessage : RawMessage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ScalingNotSupportedErrorMessage(object dataType, string linkInfo)
            : base(Severity.Error)
        {
            // This message takes parameters, unlike most others here. The exception accepts it
            // ready-built, so callers supply the data type and link.
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            MessageCode = 1004;
            DialogFormat = DialogFormat.ButtonOk;
            // If dataType is null, ToString throws before the message exists. The data type text
            // comes first and the link second.
            AddParameter(dataType.ToString(), linkInfo);
        }
    }
}
