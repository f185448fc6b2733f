/*
 * Container element for potential signals, keyed by a plain string. Its Type is set to
 * DeviceType.Potential in the constructor and has no setter, so it cannot change afterwards.
 */
namespace torneTec.SignalListDescription.Data.Device.Implementation.Potentials
{
    using torneTec.SignalListDescription.Data.Implementation;

    internal class Potentials : Element<string, Data.Device.Potentials.IPotentials>, Data.Device.Potentials.IPotentials
    {
        public Potentials(string id, ElementDictionary<string, Data.Device.Potentials.IPotentials> parent)
         : base(id, parent)
        {
            this.Type = DeviceType.Potential;
        }

        public string Description { get; set; }

        public int Position { get; set; }

        public DeviceType Type { get; }
    }
}
