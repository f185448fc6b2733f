/*
 * Keeps one shared stack of cleanup handlers and runs them all when the application domain unloads
 * or the process exits. The static constructor creates the lock and the single instance. The
 * private constructor subscribes the unload callback to both events. AddHandler and the unload
 * callback take the same lock, so a push cannot overlap the run.
 */
#region using

using System;
using System.Collections;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Threading;
using System.Runtime.CompilerServices;

#endregion

namespace CrtImplementationDetails
{
    internal class ModuleUninitializer : Stack
    {
        private static object @lock;
        internal static ModuleUninitializer _ModuleUninitializer;

        [SecuritySafeCritical]
        internal void AddHandler(EventHandler handler)
        {
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                // lockTaken turns true only once the lock is held, so the finally block releases
                // it only in that case.
                Monitor.Enter(@lock, ref lockTaken);
                // Prepares the handler ahead of time, so it can still be called during unload.
                RuntimeHelpers.PrepareDelegate(handler);
                // A Stack enumerates from its top, so handlers run newest first: after adding A
                // and then B, B runs before A.
                Push(handler);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(@lock);
                }
            }
        }

        [SecurityCritical]
        static ModuleUninitializer()
        {
            @lock = new object();
            _ModuleUninitializer = new ModuleUninitializer();
        }

        [SecuritySafeCritical]
        private ModuleUninitializer()
        {
            // Hook up the domain unload event handler for normal termination.
            EventHandler handler = new EventHandler(SingletonDomainUnload);
            AppDomain.CurrentDomain.DomainUnload += handler;
            // The same delegate is attached to both events.
            AppDomain.CurrentDomain.ProcessExit += handler;
        }

        [SecurityCritical]
        [PrePrepareMethod]   // Methods invoked by the CLR must all be pre-prepared.
        private void SingletonDomainUnload(object source, EventArgs arguments)
        {
            bool lockTaken = false;
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
                Monitor.Enter(@lock, ref lockTaken);
                // Invoke each event handler, iterating the enumerator manually instead of foreach.
                IEnumerator enumerator = GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        ((EventHandler)enumerator.Current)(source, arguments);
                    }
                }
                finally
                {
                    // The enumerator is disposed only if it implements IDisposable.
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(@lock);
                }
            }
        }

    }
}
