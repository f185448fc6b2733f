/*
 * Contract a discovered handler implements to add callbacks to the startup phases.
 */
namespace torneTec.ControlDesk.Infrastructure.Startup
{
    public interface IStartup
    {
        void OnStarting(IStartupPhases startupPhases);
    }
}
