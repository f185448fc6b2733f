using System.Collections.Generic;

namespace torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces
{
    /// <summary>A platform that runs real-time applications: the ones loaded and loading another.</summary>
    public interface IRTApplicationSupportingPlatform
    {
        IRTApplications RTApplications { get; }

        void LoadRTApplication(string applicationFile, LoadOption option);
    }

    /// <summary>The real-time applications of a platform.</summary>
    public interface IRTApplications : IEnumerable<IRealTimeApplication>
    {
        int Count { get; }

        IRealTimeApplication Item(int index);
    }

    /// <summary>A platform whose processing units are platforms of their own.</summary>
    public partial interface IAdvancedHardwareNode<T>
    {
        /// <summary>The object of the hardware node.</summary>
        T Source { get; }
    }
}
