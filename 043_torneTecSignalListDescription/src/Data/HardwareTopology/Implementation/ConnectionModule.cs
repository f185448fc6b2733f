/*
 * A connection module's identity is a three-part key of name, unit and slot number. Each key
 * property reads one item, and its setter builds a new key with only that item replaced and
 * assigns it to Id. SlotCount is an auto-property outside the key, so changing it keeps the
 * identity. The unit and slot members are reachable only through IConnectionModule.
 */
using torneTec.SignalListDescription.Data.Implementation;

namespace torneTec.SignalListDescription.Data.HardwareTopology.Implementation
{
    /// <summary>
    /// Name, unit and slot number form the key; the slot count is plain data.
    /// </summary>
    internal class ConnectionModule : Element<ElementKey<string, IUnit, int>, IConnectionModule>, IConnectionModule
    {
        public ConnectionModule(ElementKey<string, IUnit, int> key, ElementDictionary<ElementKey<string, IUnit, int>, IConnectionModule> parent)
            : base(key, parent)
        {
        }

        public string Name
        {
            get => Id.Item1;
            set => Id = ElementKey.Get(value, Id.Item2, Id.Item3);
        }

        IUnit IConnectionModule.Unit
        {
            get => Id.Item2;
            set => Id = ElementKey.Get(Id.Item1, value, Id.Item3);
        }

        int IConnectionModule.SlotNumber
        {
            get => Id.Item3;
            set => Id = ElementKey.Get(Id.Item1, Id.Item2, value);
        }

        int IConnectionModule.SlotCount { get; set; }
    }
}
