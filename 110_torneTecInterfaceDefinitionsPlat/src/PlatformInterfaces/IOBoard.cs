namespace torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces
{
    /// <summary>An I/O board of a platform: its type (e.g. DS2302) and name.</summary>
    public interface IIOBoard
    {
        string BoardType { get; }

        string BoardName { get; }
    }
}

namespace torneTec.InterfaceDefinitions.PlatformManagement.Internal
{
    /// <summary>Finds a DS230x board at a port address and registers it.</summary>
    public interface IDs230xSeeker
    {
        /// <summary>The register info of the board found at the port address; null when none answers there.</summary>
        IPlatformRegisterInfo RegisterDs230x(int portAddress, object subDevice, IPlatformObject owner);
    }
}
