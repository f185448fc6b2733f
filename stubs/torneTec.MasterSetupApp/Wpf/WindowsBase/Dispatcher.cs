// Stand-ins for the WindowsBase types the master setup uses (Mono's WindowsBase lacks the
// dispatcher's Invoke overloads that take an Action or a Func): the dispatcher runs a call on
// the calling thread, as the UI thread's dispatcher does for its own thread.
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

namespace System.Windows.Threading
{
    /// <summary>
    /// The timer of the setup's count-down dialog; the stand-in host shows no dialog.
    /// </summary>
    public class DispatcherTimer
    {
    }
}

namespace System.IO
{
    /// <summary>
    /// WindowsBase's exception for a file whose content isn't in the expected form.
    /// </summary>
    public class FileFormatException : FormatException
    {
        public FileFormatException(string message)
            : base(message)
        {
        }
    }
}
