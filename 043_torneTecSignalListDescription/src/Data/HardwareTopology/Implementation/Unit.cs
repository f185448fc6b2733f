/*
 * A unit keyed by its name and its rack, exposed through Name and Rack, whose setters rebuild the
 * key with one item replaced.
 */
using torneTec.SignalListDescription.Data.Implementation;

namespace torneTec.SignalListDescription.Data.HardwareTopology.Implementation
{
    internal class Unit : Element<ElementKey<string, IRack>, IUnit>, IUnit
    {
        public Unit(ElementKey<string, IRack> key, ElementDictionary<ElementKey<string, IRack>, IUnit> parent)
            : base(key, parent)
        {
        }

        public string Name
        {
            get
            {
                return Id.Item1;
            }
            set
            {
                Id = ElementKey.Get(value, Id.Item2);
            }
        }

        IRack IUnit.Rack
        {
            get
            {
                return Id.Item2;
            }
            set
            {
                Id = ElementKey.Get(Id.Item1, value);
            }
        }

        /// <summary>
        /// UnitType and Uplink are plain stored properties outside the key, so changing them leaves
        /// the unit's Id unchanged.
        /// </summary>
        string IUnit.UnitType { get; set; }

        IUnit IUnit.Uplink { get; set; }
    }
}
