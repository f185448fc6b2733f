/*
 * Registers callbacks for one startup phase, each given the phase's argument and run either inline
 * or as a task.
 */
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Threading.Tasks;

namespace torneTec.ControlDesk.Infrastructure.Startup
{
    public interface IStartupCallbackCollection<T>
    {
        void AddCallback(Action<T> callback);
        void AddAsyncCallback(Action<T> callback);
        void AddAsyncCallback(Func<T, Task> callback);
    }
}
