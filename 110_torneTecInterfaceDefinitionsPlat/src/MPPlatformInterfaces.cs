using System.Collections.Generic;

namespace torneTec.InterfaceDefinitions.PlatformManagement.MPPlatformInterfaces
{
    /// <summary>The configuration of a multiprocessor system: its member platforms.</summary>
    public interface IMPConfiguration
    {
        IEnumerable<IPlatformObject> Platforms { get; }
    }

    /// <summary>A multiprocessor system whose applications are not controlled one by one (stopped through CYVANIX).</summary>
    public interface INonControllableRTApplicationSupportingPlatform
    {
        bool StopCyvanix();
    }
}

namespace torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces
{
    /// <summary>A real-time application that can be stopped and unloaded.</summary>
    public interface IControllableRealTimeApplication : IRealTimeApplication
    {
        bool Stop();

        bool Unload();
    }
}
