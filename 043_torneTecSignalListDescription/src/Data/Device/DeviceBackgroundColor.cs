/*
 * Colour choices for a device. None is -1, so the enum's default value 0 means LightBlue, not
 * None.
 */
namespace torneTec.SignalListDescription.Data.Device
{
    public enum DeviceBackgroundColor
    {
        None = -1,
        LightBlue = 0,
        White = 1,
        Red = 2,
        Green = 3,
        Blue = 4,
        Cyan = 5,
        Magenta = 6,
        Yellow = 7,
        Gray = 8,
        Orange = 9,
        DarkGreen = 10,
        Beige = 11,
    }
}
