using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Messages
{
    /// <summary>
    /// Message class invoked when the test signal value is infinity.
    /// </summary>
    public sealed class ConstantSignalValueIsInfinityMessage : RawMessage
    {
        /// <summary>
        /// Constructor to initialize the data structure.
        /// </summary>
        public ConstantSignalValueIsInfinityMessage() : base(Severity.Error)
        {
            // Code 1104 also appears in the experiment activation message. That message sits under
            // a different module and sub-module, so the two stay distinct.
            ModuleName = "Simulation";
            MainModuleNumber = 101;
            SubModuleNumber = 650;
            MessageCode = 1104;
            DialogFormat = DialogFormat.ButtonOk;
        }
    }
}
