/*
 * Runs registration callbacks on the service collection. Each async callback is waited on before
 * the next starts, so none share the collection at the same time; the sync callbacks then run in
 * registration order.
 */
using Microsoft.Extensions.DependencyInjection;

namespace torneTec.ControlDesk.Infrastructure.Startup
{
    internal class ServiceCollectionStartupPhase : StartupPhaseExecuter<IServiceCollection>
    {
        public override void ExecuteCallbacks(IServiceCollection serviceCollection)
        {
            this.AsyncCallbacks.ForEach(callback =>
            {
                var result = callback(serviceCollection);
                result.Wait();

                this.ThrowIfTaskHasException(result);
            });

            this.SyncCallbacks.ForEach(callback => callback(serviceCollection));
        }
    }
}
