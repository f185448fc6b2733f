// Stand-in for the host's COM device interfaces (continued): a sub device of a device (an I/O
// board on a platform's bus) and its port address.
namespace torneTec.Common.InterfaceDefinitions.DeviceInterfacesLib
{
    public interface _SubDevice
    {
        /// <summary>The port address the sub device of that name is set to; 0 when it is not known.</summary>
        int GetPortAddress(string subDeviceName);
    }
}
