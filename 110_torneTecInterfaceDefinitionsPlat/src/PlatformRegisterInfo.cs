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
