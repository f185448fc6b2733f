/*
 * A rack keyed by a plain string; Name reads and replaces that Id directly, so renaming gives the
 * rack a new key.
 */
using torneTec.SignalListDescription.Data.Implementation;

namespace torneTec.SignalListDescription.Data.HardwareTopology.Implementation
{
    internal class Rack : Element<string, IRack>, IRack
    {
        public Rack(string name, ElementDictionary<string, IRack> parent)
            : base(name, parent)
        {
        }

        public string Name
        {
            get
            {
                return Id;
            }
            set
            {
                Id = value;
            }
        }
    }
}
