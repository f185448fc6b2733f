/*
 * A device element keyed by its name string inside an ElementDictionary, carrying description,
 * type, position, file and a background colour that starts as None.
 */
using torneTec.SignalListDescription.Data.Implementation;

namespace torneTec.SignalListDescription.Data.Device.Implementation
{
    internal class Device : Element<string, IDevice>, IDevice
    {
        public DeviceBackgroundColor BackgroundColor { get; set; } = DeviceBackgroundColor.None;

        public Device(string id, ElementDictionary<string, IDevice> parent)
            : base(id, parent)
        {
        }

        /// <summary>
        /// Name has no field of its own: it reads and writes the Id passed to the base Element, so
        /// renaming a device changes its identity.
        /// </summary>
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

        public string Description { get; set; }

        public DeviceType Type { get; set; }

        public int Position { get; set; }

        public string File { get; set; }
    }
}
