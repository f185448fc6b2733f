using System;
using System.Collections.Generic;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces
{
    // Members of the platform contracts that the processor name editing provider uses.

    /// <summary>A platform whose processors (cores) can be given names by the user.</summary>
    public interface IProcessorNameSupportingPlatform
    {
    }

    /// <summary>Platforms by position.</summary>
    public interface IPlatformCollection
    {
        int Count { get; }

        ICommonPlatform this[int index] { get; }
    }

    public partial interface IMultiprocessorPlatforms : IPlatformCollection
    {
    }

    public partial interface IMultiprocessorPlatform
    {
        /// <summary>The multiprocessor system's name.</summary>
        string PlatformName { get; }
    }

    public partial interface IAdvancedHardwareNode<T>
    {
        /// <summary>Reads the named properties of the node again.</summary>
        void UpdateProperties(IEnumerable<string> names);
    }
}

namespace torneTec.InterfaceDefinitions.PlatformManagement.Internal
{
    using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;

    public partial interface IHardwareTree
    {
        /// <summary>The tree's hardware nodes that fulfil the predicate.</summary>
        IEnumerable<IHardwareNode> FindNodes(Func<IHardwareNode, bool> predicate);
    }

    public partial interface IPlatformRegisterInfoServer
    {
        /// <summary>The register infos of the registered platforms.</summary>
        IEnumerable<IPlatformRegisterInfo> RegisteredPlatforms { get; }
    }
}

namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    public partial interface ICommonPlatform
    {
        /// <summary>The platform's name.</summary>
        string PlatformName { get; }
    }

    public static partial class PlatformManagementSettings
    {
        public const string SettingProcessorNameEditingDlgSize = "ProcessorNameEditingDlgSize";

        public const string SettingProcessorNameEditingDlgPosition = "ProcessorNameEditingDlgPosition";
    }
}
