/*
 * A named, positionable element with a description, a DeviceType, a file name and a background
 * colour.
 */
namespace torneTec.SignalListDescription.Data.Device
{
    public interface IDevice : INamedElement, IMovable
    {
        string Description { get; set; }

        DeviceType Type { get; set; }

        string File { get; set; }

        DeviceBackgroundColor BackgroundColor { get; set; }
    }
}
