using System;

namespace torneTec.ModelDesk.PluginInterfaces.Interfaces
{
    /// <summary>
    /// A plug-in as the host loads it: it describes itself, is initialized with the host and
    /// says whether its feature is available.
    /// </summary>
    public interface IPlugin : IDisposable
    {
        PluginInformation Data { get; }

        bool Initialize(IHost host);

        bool FeatureSupported();
    }
}
