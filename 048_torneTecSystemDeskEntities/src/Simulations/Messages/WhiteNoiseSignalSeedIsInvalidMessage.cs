/*
 * Builds the error-severity message that the invalid white-noise seed exception passes to its
 * base, with fixed field values.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    public sealed class WhiteNoiseSignalSeedIsInvalidMessage : RawMessage
    {
        public WhiteNoiseSignalSeedIsInvalidMessage()
            : base(Severity.Error)
        {
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            // This code sits next to the mean message's 1124, and module name, numbers and dialog
            // format are the same.
            MessageCode = 1123;
            DialogFormat = DialogFormat.Normal;
        }
    }
}
