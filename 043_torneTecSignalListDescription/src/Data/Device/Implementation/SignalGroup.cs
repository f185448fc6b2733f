/*
 * A signal group whose identity is the pair (name, owning device) stored in the element Id. Name
 * and Device each rewrite one half of the pair while keeping the other, and IMovable exposes the
 * device as the parent.
 */
namespace torneTec.SignalListDescription.Data.Device.Implementation
{
    using torneTec.SignalListDescription.Data.Implementation;

    internal class SignalGroup : Element<ElementKey<string, IDevice>, ISignalGroup>, ISignalGroup
    {
        public SignalGroup(ElementKey<string, IDevice> id, ElementDictionary<ElementKey<string, IDevice>, ISignalGroup> parent)
         : base(id, parent)
        {
        }

        public string Name
        {
            get => this.Id.Item1;
            set => this.Id = ElementKey.Get(value, this.Device);
        }

        public IDevice Device
        {
            get => this.Id.Item2;
            set => this.Id = ElementKey.Get(this.Name, value);
        }

        public string Description { get; set; }

        int IMovable.Position { get; set; }

        IDevice IMovable<IDevice>.Parent => this.Device;
    }
}
