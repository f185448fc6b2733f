/*
 * Builds the error-severity message that the invalid wave-form seed exception passes to its base,
 * with every field fixed here.
 */
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    public sealed class WaveFormSignalSeedIsInvalidMessage : RawMessage
    {
        public WaveFormSignalSeedIsInvalidMessage()
            : base(Severity.Error)
        {
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            // Module and submodule numbers match the sibling messages, so this code alone tells
            // them apart.
            MessageCode = 1121;
            DialogFormat = DialogFormat.Normal;
        }
    }
}
