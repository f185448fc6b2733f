using System.Collections.Generic;

namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    /// <summary>
    /// What is kept of a registered platform (recent hardware): its name, type, whether it is
    /// active, its configuration entries and the register infos of its parts.
    /// </summary>
    public interface IPlatformRegisterInfo
    {
        string Name { get; }

        string DisplayName { get; }

        /// <summary>The platform type's name (see PlatformManagementPlatformTypes).</summary>
        string PlatformType { get; }

        bool Active { get; }

        IDictionary<string, string> Configuration { get; }

        IEnumerable<IPlatformRegisterInfo> Children { get; }

        string BoardName { get; }

        PfmInterfaceConnectionType ConnectionType { get; }

        string IPAddress { get; }

        string MACAddress { get; }

        int PortAddress { get; }

        string SerialNumber { get; }

        /// <summary>The board's type number (e.g. DS6001).</summary>
        string DSNumber { get; }
    }

    /// <summary>How a registered platform is connected (kept as int by the recent hardware service).</summary>
    public enum PfmInterfaceConnectionType
    {
        Hardware,
        Eth,
        OfflineSimulation,
    }

    /// <summary>The platform types a recent hardware query can be filtered by (their names are the register infos' PlatformType).</summary>
    public enum PfmPlatformType
    {
        SCALEXIOCLUSTER,
        DS1202CLUSTER,
        DS1007CLUSTER,
        DS1403CLUSTER,
    }

    /// <summary>The platform type names of register infos of multiprocessor clusters.</summary>
    public static class PlatformManagementPlatformTypes
    {
        public const string SCALEXIOCLUSTER = "SCALEXIOCLUSTER";
        public const string DS1202CLUSTER = "DS1202CLUSTER";
        public const string DS1007CLUSTER = "DS1007CLUSTER";
        public const string DS1403CLUSTER = "DS1403CLUSTER";
    }
}
