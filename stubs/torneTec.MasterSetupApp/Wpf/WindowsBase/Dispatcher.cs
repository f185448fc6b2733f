// Stand-in for the dispatcher of WPF's WindowsBase (Mono's WindowsBase lacks the Invoke overloads
// that take an Action or a Func): runs the call on the calling thread, as the UI thread's
// dispatcher does for its own thread.
using System;
using System.Threading;

namespace System.Windows.Threading
{
    public class DispatcherObject
    {
        public Dispatcher Dispatcher { get; } = new Dispatcher();
    }

    public class Dispatcher
    {
        public Thread Thread { get; } = Thread.CurrentThread;

        public void Invoke(Action callback)
        {
            callback();
        }

        public TResult Invoke<TResult>(Func<TResult> callback)
        {
            return callback();
        }
    }
}
