/*
 * Base for a phase: keeps sync and async callbacks in separate lists in registration order and
 * leaves it to each subclass how ExecuteCallbacks runs them. Faulted tasks are unwrapped into
 * their original exception.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;

namespace torneTec.ControlDesk.Infrastructure.Startup
{
    internal abstract class StartupPhaseExecuter<T> : IStartupCallbackCollection<T>
    {
        private protected List<Action<T>> SyncCallbacks { get; } = new List<Action<T>>();

        private protected List<Func<T, Task>> AsyncCallbacks { get; } = new List<Func<T, Task>>();

        public abstract void ExecuteCallbacks(T arg);

        public void AddAsyncCallback(Action<T> callback)
        {
            // The action is wrapped so that it starts as a new task only when the phase executes,
            // not when it is registered.
            this.AsyncCallbacks.Add(serviceCollection => Task.Factory.StartNew(() => callback.Invoke(serviceCollection)));
        }

        public void AddAsyncCallback(Func<T, Task> callback)
        {
            this.AsyncCallbacks.Add(callback);
        }

        public void AddCallback(Action<T> callback)
        {
            this.SyncCallbacks.Add(callback);
        }

        private protected void ThrowIfTaskHasException(Task task)
        {
            if (task.Exception != null)
            {
                // One inner exception is rethrown as itself with its stack trace; several are
                // rethrown as the whole AggregateException.
                ExceptionDispatchInfo.Capture(task.Exception.InnerExceptions.Count == 1 ? task.Exception.InnerExceptions[0] : task.Exception).Throw();
            }
        }
    }
}
