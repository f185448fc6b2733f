/*
 * Builds the error-severity message that the invalid white-noise mean exception passes to its
 * base, with fixed field values.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    public sealed class WhiteNoiseSignalMeanIsInvalidMessage : RawMessage
    {
        public WhiteNoiseSignalMeanIsInvalidMessage()
            : base(Severity.Error)
        {
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            // This code is the only field that differs from the other simulation messages, which
            // all use 101 and 650.
            MessageCode = 1124;
            DialogFormat = DialogFormat.Normal;
        }
    }
}
