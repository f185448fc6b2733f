/*
 * Builds an error-severity message for an invalid wave-form phase shift, with every field fixed in
 * the constructor.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    public sealed class WaveFormSignalPhaseShiftIsInvalidMessage : RawMessage
    {
        public WaveFormSignalPhaseShiftIsInvalidMessage()
            : base(Severity.Error)
        {
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            // Only this code differs from the other simulation messages, which share module name,
            // numbers and dialog format.
            MessageCode = 1103;
            DialogFormat = DialogFormat.Normal;
        }
    }
}
