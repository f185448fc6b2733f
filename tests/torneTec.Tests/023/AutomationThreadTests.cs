/*
 * Checks that automation calls on a cell collection, made from the test thread, are run on a
 * dedicated UI thread. A private SynchronizationContext owns a background thread, installs itself
 * as that thread's context, and drains a queue of actions there. Send queues one action and blocks
 * until it has run, counting each call. The test builds the cells through one Send, so the UI
 * thread is the thread that made them. It then makes automation calls from the test thread and
 * counts the Sends they cause.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using torneTec.Visualization.Automation;
using torneTec.Visualization.Instruments.MultiVariableArray;
using Xunit;

namespace torneTec.Tests.P023
{
    /// <summary>
    /// Automation clients call from their own thread; the cells run the call on the UI thread that
    /// made them, through that thread's synchronization context.
    /// </summary>
    [Collection("AutomationFlag")]
    public class AutomationThreadTests
    {
        /// <summary>
        /// Serves as both the synchronization context and the only consumer of its queue, so every
        /// marshalled action runs on Thread in the order it was added.
        /// </summary>
        private class UiThread : SynchronizationContext, IDisposable
        {
            /// <summary>
            /// Only Thread takes from this queue; CompleteAdding in Dispose ends the consuming loop
            /// after the queued work, and the thread then exits.
            /// </summary>
            private readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
            public readonly Thread Thread;
            public int Sends;

            public UiThread()
            {
                Thread = new Thread(() =>
                {
                    // The context is installed on the worker thread itself, so code that runs
                    // inside a Send finds this context as current on its own thread.
                    SetSynchronizationContext(this);
                    foreach (var action in work.GetConsumingEnumerable())
                    {
                        action();
                    }
                });
                Thread.IsBackground = true;
                Thread.Start();
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                Interlocked.Increment(ref Sends);
                using (var done = new ManualResetEventSlim())
                {
                    work.Add(() => { d(state); done.Set(); });
                    // The caller blocks here until the action has run on Thread, which makes every
                    // Send synchronous for the automation client.
                    done.Wait();
                }
            }

            public void Dispose() => work.CompleteAdding();
        }

        [Fact]
        public void CallsFromAnotherThreadRunOnTheUiThreadAndRethrowThere()
        {
            using (var ui = new UiThread())
            {
                CellCollection cells = null;
                // The row is created inside Send, so its cells belong to the UI thread and not to
                // the test thread.
                ui.Send(_ => cells = new VariableRow(null).Cells, null);
                IViCells automation = cells;
                Assert.Equal(0, automation.Count);
                Assert.False(automation.GetEnumerator().MoveNext());
                Assert.Throws<IndexOutOfRangeException>(() => automation.Item(0));
                // The expected 4 includes the Send that built the cells, so the automation calls
                // above must add exactly three more.
                Assert.Equal(4, ui.Sends);
            }
        }
    }
}
