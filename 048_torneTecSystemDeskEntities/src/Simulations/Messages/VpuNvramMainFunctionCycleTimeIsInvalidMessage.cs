using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message class invoked when the VPU NVRAM main function cycle time is invalid.
    /// </summary>
    public sealed class VpuNvramMainFunctionCycleTimeIsInvalidMessage : RawMessage
    {
        /// <summary>
        /// Constructor to initialize the data structure.
        /// </summary>
        public VpuNvramMainFunctionCycleTimeIsInvalidMessage()
            : base(Severity.Error)
        {
            // Code 1128 follows the timer drift and offset codes, 1126 and 1127. It belongs to the
            // NVRAM main function cycle time.
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            MessageCode = 1128;
            DialogFormat = DialogFormat.ButtonOk;
        }
    }
}
