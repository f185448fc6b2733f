// Stand-in for a plug-in module of the host program: the real modules are not in this repository.
// The host's StartupHandlerFinder finds this public IStartup in torneTec.ControlDesk.ExampleStartup.dll
// beside the program; it registers a service and records each phase it sees.
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using torneTec.ControlDesk.Infrastructure.Startup;

namespace torneTec.ControlDesk.ExampleStartup
{
    public class ExampleStartup : IStartup
    {
        public static readonly List<string> Seen = new List<string>();

        public void OnStarting(IStartupPhases startupPhases)
        {
            startupPhases.RegisterServices.AddCallback(services =>
            {
                Seen.Add("register");
                services.AddSingleton<Func<string>>(() => "hi");
            });
            startupPhases.InitializeInfrastructure.AddCallback(provider => Seen.Add("infra"));
            startupPhases.InitializeBackend.AddAsyncCallback(provider => { lock (Seen) { Seen.Add("backend:" + provider.GetRequiredService<Func<string>>()()); } });
            startupPhases.InitializeFrontend.AddCallback(provider => Seen.Add("frontend"));
            startupPhases.Shutdown.AddCallback(provider => Seen.Add("shutdown"));
        }
    }
}
