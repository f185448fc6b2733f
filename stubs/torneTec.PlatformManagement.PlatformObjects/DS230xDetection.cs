// Stand-in for the DS230x board detection of platform management's platform objects library:
// the boards plugged into the bus are those of Ds230xBus (port address -> board type), which
// the host or a test fills; a board is found when one of its type answers at the address.
using System;
using System.Collections.Generic;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.PlatformManagement.Foundation;

namespace torneTec.PlatformManagement.PlatformObjects
{
    /// <summary>The DS230x boards on the bus by port address, with their board type.</summary>
    public static class Ds230xBus
    {
        public static Dictionary<int, string> Boards { get; } = new Dictionary<int, string>();
    }

    public class DS230xDetection : IDs230xSeeker, IDisposable
    {
        public DS230xDetection(object messageWrapper, object featureManager, object owner)
        {
            FeatureManager = featureManager as IFeatureManager;
        }

        public IFeatureManager FeatureManager { get; }

        public IPlatformRegisterInfo RegisterDs230x(int portAddress, object subDevice, IPlatformObject owner)
        {
            var board = subDevice as IIOBoard;
            if (board == null || !Ds230xBus.Boards.TryGetValue(portAddress, out string type)
                || !string.Equals(type, board.BoardType, StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }

            return new PlatformRegisterInfo
            {
                Name = board.BoardName, DisplayName = board.BoardName, PlatformType = board.BoardType, Active = true,
                ConnectionType = PfmInterfaceConnectionType.Hardware, PortAddress = portAddress,
            };
        }

        public void Dispose()
        {
        }
    }
}
