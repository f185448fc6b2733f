/*
 * Handed to each handler's OnStarting, it offers one callback collection per phase. The first
 * receives the service collection to fill; the later phases and Shutdown receive the provider
 * built from it.
 */
using System;
using Microsoft.Extensions.DependencyInjection;

namespace torneTec.ControlDesk.Infrastructure.Startup
{
    public interface IStartupPhases
    {
        IStartupCallbackCollection<IServiceCollection> RegisterServices { get; }
        IStartupCallbackCollection<IServiceProvider> InitializeInfrastructure { get; }
        IStartupCallbackCollection<IServiceProvider> InitializeBackend { get; }
        IStartupCallbackCollection<IServiceProvider> InitializeFrontend { get; }
        IStartupCallbackCollection<IServiceProvider> Shutdown { get; }
    }
}
