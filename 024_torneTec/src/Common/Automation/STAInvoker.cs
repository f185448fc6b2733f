using System;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace torneTec.Common.Automation
{
    /// <summary>
    /// Runs automation calls on the UI (STA) thread. An invoker belongs to the thread that created
    /// it (the UI thread, where instruments and their automation objects are made) and to that
    /// thread's synchronization context; a call from any other thread is sent through that context
    /// and waits for its result. An exception thrown by the call is rethrown to the caller.
    /// </summary>
    public class STAInvoker
    {
        public delegate TResult STACallWrapper<TResult>();
        public delegate TResult STACallWrapper<TResult, T1>(T1 arg1);
        public delegate void STACallWrapperVoid();
        public delegate void STACallWrapperVoid<T1>(T1 arg1);
        public delegate void STACallWrapperVoid<T1, T2>(T1 arg1, T2 arg2);
        public delegate void STACallWrapperVoid<T1, T2, T3>(T1 arg1, T2 arg2, T3 arg3);
        public delegate void STACallWrapperVoid<T1, T2, T3, T4>(T1 arg1, T2 arg2, T3 arg3, T4 arg4);

        private readonly Thread m_OwnerThread;
        private readonly SynchronizationContext m_Context;

        public STAInvoker()
        {
            m_OwnerThread = Thread.CurrentThread;
            m_Context = SynchronizationContext.Current;
        }

        /// <summary>
        /// <c>true</c> on a thread other than the owner, when the owner has a context to send to.
        /// </summary>
        public bool InvokeRequired => m_Context != null && Thread.CurrentThread != m_OwnerThread;

        public TResult Call<TResult>(STACallWrapper<TResult> call)
        {
            TResult result = default(TResult);
            Run(() => result = call());
            return result;
        }

        public TResult Call<TResult, T1>(STACallWrapper<TResult, T1> call, T1 arg1)
        {
            TResult result = default(TResult);
            Run(() => result = call(arg1));
            return result;
        }

        public void Call(STACallWrapperVoid call) => Run(() => call());

        public void Call<T1>(STACallWrapperVoid<T1> call, T1 arg1) => Run(() => call(arg1));

        public void Call<T1, T2>(STACallWrapperVoid<T1, T2> call, T1 arg1, T2 arg2) => Run(() => call(arg1, arg2));

        public void Call<T1, T2, T3>(STACallWrapperVoid<T1, T2, T3> call, T1 arg1, T2 arg2, T3 arg3) => Run(() => call(arg1, arg2, arg3));

        public void Call<T1, T2, T3, T4>(STACallWrapperVoid<T1, T2, T3, T4> call, T1 arg1, T2 arg2, T3 arg3, T4 arg4) => Run(() => call(arg1, arg2, arg3, arg4));

        private void Run(Action action)
        {
            if (!InvokeRequired)
            {
                action();
                return;
            }
            ExceptionDispatchInfo error = null;
            m_Context.Send(_ =>
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    error = ExceptionDispatchInfo.Capture(ex);
                }
            }, null);
            error?.Throw();
        }
    }
}
