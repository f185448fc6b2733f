/*
 * A potential signal keyed by (name, owning potentials), like device signals. A validator checks
 * PotentialSignalId before the value is stored. The isValidationEnabled flag lets
 * UpdatePotentialSignalId bypass that check for a single assignment and then turns it back on.
 */
namespace torneTec.SignalListDescription.Data.Device.Implementation.Potentials
{
    using System.Collections.Generic;
    using torneTec.SignalListDescription.Data.HilSystem.Potentials;
    using torneTec.SignalListDescription.Data.Implementation;

    internal class PotentialSignal : Element<ElementKey<string, Data.Device.Potentials.IPotentials>, Data.Device.Potentials.IPotentialSignal>,
                                     Data.Device.Potentials.IPotentialSignal
    {
        private int potentialSignalId;
        /// <summary>
        /// Shared by all signals created by one DeviceManager. If it is null, the null-conditional
        /// call is skipped and ids are stored unchecked.
        /// </summary>
        private readonly Validators.IPotentialSignalValidator validator;
        /// <summary>
        /// True except during an UpdatePotentialSignalId call with skipValidation set.
        /// </summary>
        private bool isValidationEnabled = true;

        public PotentialSignal(ElementKey<string, Data.Device.Potentials.IPotentials> id, ElementDictionary<ElementKey<string, Data.Device.Potentials.IPotentials>, Data.Device.Potentials.IPotentialSignal> parent, Validators.IPotentialSignalValidator validator)
         : base(id, parent)
        {
            this.validator = validator;
        }

        public string Name
        {
            get => this.Id.Item1;
            // Renaming rebuilds the key while keeping the current potentials.
            set => this.Id = ElementKey.Get(value, this.Potentials);
        }

        public ISet<IPotentialHilSignal> PotentialHilSignal { get; } = new HashSet<IPotentialHilSignal>();

        int IMovable.Position { get; set; }

        public string Description { get; set; } = string.Empty;

        public int PotentialSignalId
        {
            get => this.potentialSignalId;
            set
            {
                // Validation runs before the store, so if ValidateId throws, the previous id is
                // kept.
                if (this.isValidationEnabled)
                {
                    this.validator?.ValidateId(this, value);
                }

                this.potentialSignalId = value;
            }
        }

        public bool PotentialSignalVbat { get; set; }

        public string File { get; set; }

        public Data.Device.Potentials.IPotentials Potentials
        {
            get => this.Id.Item2;
            set => this.Id = ElementKey.Get(this.Name, value);
        }

        public void UpdatePotentialSignalId(int newPotentialSignalId, bool skipValidation = false)
        {
            // Example: UpdatePotentialSignalId(7, true) clears the flag, stores 7 without calling
            // the validator and then sets the flag again. With skipValidation false it behaves
            // like the property setter.
            if (skipValidation)
            {
                this.isValidationEnabled = false;
            }

            this.PotentialSignalId = newPotentialSignalId;

            // Reset unconditionally so the bypass never outlasts this call; later direct sets go
            // through the validator again.
            this.isValidationEnabled = true;
        }
    }
}
