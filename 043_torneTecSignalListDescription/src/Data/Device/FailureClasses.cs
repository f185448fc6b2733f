/*
 * Holds one boolean flag per failure kind; every flag starts false except LoadRejectionEnforced,
 * which is initialised to true.
 */
namespace torneTec.SignalListDescription.Data.Device
{
    public class FailureClasses
    {
        public bool Interrupt { get; set; }

        public bool PinToPin { get; set; }

        public bool ShortCircuitToGround { get; set; }

        public bool ShortCircuitUBatt { get; set; }

        public bool ShortCircuitPotential { get; set; }

        public bool Interchanged { get; set; }

        public bool LoadRejectionEnforced { get; set; } = true;
    }
}
