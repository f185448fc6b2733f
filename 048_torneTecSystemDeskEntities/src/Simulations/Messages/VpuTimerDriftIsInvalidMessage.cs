using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message class invoked when the VPU timer drift is invalid.
    /// </summary>
    public sealed class VpuTimerDriftIsInvalidMessage : RawMessage
    {
        /// <summary>
        /// Constructor to initialize the data structure.
        /// </summary>
        public VpuTimerDriftIsInvalidMessage()
            : base(Severity.Error)
        {
            // Code 1126 is the timer drift. Timer offset uses the next code, 1127.
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            MessageCode = 1126;
            DialogFormat = DialogFormat.ButtonOk;
        }
    }
}
