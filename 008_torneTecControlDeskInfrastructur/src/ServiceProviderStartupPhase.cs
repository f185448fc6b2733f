/*
 * Runs initialization callbacks against the built provider and lets the async ones overlap. All
 * async tasks start first, then the sync callbacks run in registration order on the calling
 * thread, and the method blocks until every task has ended.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

namespace torneTec.ControlDesk.Infrastructure.Startup
{
    internal class ServiceProviderStartupPhase : StartupPhaseExecuter<IServiceProvider>
    {
        public override void ExecuteCallbacks(IServiceProvider serviceProvider)
        {
            // ToArray forces every async callback to start now; PLINQ gives no set start order.
            var parallelTasks = this.AsyncCallbacks.AsParallel()
                                        .Select(async callback => await callback(serviceProvider).ConfigureAwait(false)).ToArray();

            foreach (var callback in this.SyncCallbacks)
            {
                callback(serviceProvider);
            }

            Task allParallelTasks = Task.WhenAll(parallelTasks);
            allParallelTasks.Wait();

            this.ThrowIfTaskHasException(allParallelTasks);
        }
    }
}
