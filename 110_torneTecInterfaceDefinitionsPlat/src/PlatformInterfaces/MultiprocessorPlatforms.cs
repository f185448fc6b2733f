using System.Collections.Generic;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces
{
    /// <summary>The member platforms of a multiprocessor system, by position.</summary>
    public partial interface IMultiprocessorPlatforms : IEnumerable<IPlatformObject>
    {
        [System.Runtime.CompilerServices.IndexerName("PlatformAt")]
        ICommonPlatform this[int index] { get; }

        ICommonPlatform Item(int index);
    }

    /// <summary>A multiprocessor system made of member platforms.</summary>
    public partial interface IMultiprocessorPlatform
    {
        IMultiprocessorPlatforms Platforms { get; }
    }

    /// <summary>A platform that can be a member of a multiprocessor system.</summary>
    public interface IMultiprocessorMember
    {
        bool IsMpMember { get; }

        /// <summary>The multiprocessor system the platform belongs to.</summary>
        IPlatformObject ParentPlatform { get; }
    }

    /// <summary>A platform made of processing units (each a platform part with its own hardware tree).</summary>
    public interface IProcessingUnitOwningPlatform
    {
        IEnumerable<IPlatformObjectBase> ProcessingUnits { get; }
    }

    /// <summary>A platform that can be a device of a multi-core (MC) system.</summary>
    public interface IMCInformation
    {
        bool InstanceIsMCDevice();
    }
}
