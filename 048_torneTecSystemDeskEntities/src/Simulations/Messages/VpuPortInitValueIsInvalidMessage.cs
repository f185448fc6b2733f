using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message class invoked when the initialization value of VpuPort is invalid.
    /// </summary>
    public sealed class VpuPortInitValueIsInvalidMessage : RawMessage
    {
        /// <summary>
        /// Constructor to initialize the data structure.
        /// </summary>
        public VpuPortInitValueIsInvalidMessage()
            : base(Severity.Error)
        {
            // Code 1137 reports an invalid VpuPort initialization value. The exception is
            // parameterless, so the message carries no port details.
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            MessageCode = 1137;
            DialogFormat = DialogFormat.ButtonOk;
        }
    }
}
