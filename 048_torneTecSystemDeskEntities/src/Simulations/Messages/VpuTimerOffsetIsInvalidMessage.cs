using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message class invoked when the VPU timer offset is invalid.
    /// </summary>
    public sealed class VpuTimerOffsetIsInvalidMessage : RawMessage
    {
        /// <summary>
        /// Constructor to initialize the data structure.
        /// </summary>
        public VpuTimerOffsetIsInvalidMessage()
            : base(Severity.Error)
        {
            // Code 1127 is the timer offset. Timer drift uses the previous code, 1126.
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            MessageCode = 1127;
            DialogFormat = DialogFormat.ButtonOk;
        }
    }
}
