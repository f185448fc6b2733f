/*
 * Phase order; Starter compares the values, so declaration order is execution order.
 */
namespace torneTec.ControlDesk.Infrastructure.Startup
{
    enum StartupPhase
    {
        RegisterServices,
        InitializeInfrastructure,
        InitializeBackend,
        InitializeFrontend,
        Finished
    }
}
