#region TimerWrapper

using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Timers;

using torneTec.InterfaceDefinitions.PlatformManagement.Basic;

namespace torneTec.PlatformManagement.Foundation.Utils
{
    /// <summary>
    /// Wrapper for a platform management timers. It is a wrapper for <see cref="System.Timers.Timer"/>.
    /// </summary>
    public sealed class TimerWrapper : IDisposable
    {
        #region Private members

        private ISynchronizeInvoke? syncObject;
        private System.Timers.Timer? timer;

        /// <summary>
        /// Whether timer is set to reset after an event occurs.
        /// </summary>
        private bool autoReset;

        /// <summary>
        /// Timeout time in milliseconds
        /// </summary>
        private double interval;

        /// <summary>
        /// Whether this class was disposed.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Event handler fired on Timer's Elapsed.
        /// </summary>
        private torneTec.InterfaceDefinitions.PlatformManagement.Basic.Func<DateTime, ISynchronizeInvoke>? timerElapsedHandler;

        #endregion

        #region TimerWrapper Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TimerWrapper"/> class.
        /// Note: This class wraps <see cref="System.Timers.Timer"/> and exposes certain of its properties.
        /// </summary>
        /// <param name="interval">Time in milliseconds elapsed until event is raised.</param>
        /// <param name="autoSynchronize">Whether the Timer should run in UI thread or create a new thread.</param>
        /// <param name="autoReset">Whether the Timer is set to reset the Timer or stop the Timer after an event is raised.</param>
        /// <param name="timerElapsedHandler">Event to be fired when Timer raises an elapsed event.</param>
        public TimerWrapper(double interval, bool autoSynchronize, bool autoReset, torneTec.InterfaceDefinitions.PlatformManagement.Basic.Func<DateTime, ISynchronizeInvoke>? timerElapsedHandler)
        {
            this.timerElapsedHandler = timerElapsedHandler;
            this.autoReset = autoReset;
            this.interval = interval;

            // The control is created on the constructing thread; it must be that of a UI message
            // loop for synchronized callbacks to run.
            Control invokeObject = new Control();
            invokeObject.CreateControl();

            syncObject = invokeObject;

            // Create a timer with the given interval
            this.timer = new System.Timers.Timer(interval);

            // Hook up the Elapsed event for the timer.
            timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);

            // Set whether timer is in the reset state.
            timer.AutoReset = autoReset;

            //if auto synchronized is set, timer will run in UI thread and can access UI components, otherwise, it will run a separate thread.
            if (autoSynchronize)
            {
                // Without a synchronizing object Elapsed runs on a thread-pool thread, and the
                // handler must marshal through the passed ISynchronizeInvoke itself.
                timer.SynchronizingObject = syncObject;
            }
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Deal with time elapse event. This method is invoked when the Timer dispatch an event.
        /// </summary>
        /// <param name="sender">A reference to the control, from which the event came.</param>
        /// <param name="e">Event arguments (Signal time).</param>
        private void timer_Elapsed(object? sender, ElapsedEventArgs e)
        {
            // The null checks guard against an Elapsed event that was already queued when Dispose
            // cleared these fields.
            if (this.timerElapsedHandler != null && this.syncObject != null)
            {
                this.timerElapsedHandler(e.SignalTime, this.syncObject);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Stops/disables the timer.
        /// </summary>
        public void StopTimer()
        {
            if (timer != null)
            {
                timer.Stop();
            }
        }

        /// <summary>
        /// Starts/enables the clock of the timer.
        /// </summary>
        public void StartTimer()
        {
            if (timer != null)
            {
                // Interval changes take effect only on the next StartTimer, because the setter
                // only stores the value.
                timer.Interval = this.interval;
                timer.Start();
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the timer's interval.
        /// </summary>
        public double Interval
        {
            get { return this.interval; }
            set { this.interval = value; }
        }

        #endregion

        #region IDisposable implementation

        /// <summary>
        /// Delegate used to invoke dispose on the UI thread.
        /// </summary>
        private delegate void VoidFunc();

        /// <summary>
        /// Release all resource allocated during the execution.
        /// </summary>
        /// <param name="disposing">If True, dispose managed and unmanaged resources; otherwise, release unmanaged resources.</param>
        private void Dispose(bool disposing)
        {
            // The timer is disabled and unhooked before disposal so no further Elapsed call
            // reaches a cleared handler.
            if (disposing)
            {
                this.timerElapsedHandler = null;

                // release managed 
                timer!.Enabled = false;

                // Release event subscribers
                timer.Elapsed -= new ElapsedEventHandler(timer_Elapsed);
                timer.Dispose();
                timer = null;

                IDisposable? disposableSyncObject = syncObject as IDisposable;
                if (disposableSyncObject != null)
                {
                    // Call dispose for disposable sync object. 
                    // Make sure it is done in ui thread.
                    if (syncObject!.InvokeRequired)
                    {
                        // A Control must be disposed on the thread that created it, so a call from
                        // another thread is marshalled there; this blocks until that thread
                        // handles it.
                        syncObject.Invoke(new VoidFunc(disposableSyncObject.Dispose), null!);
                    }
                    else
                    {
                        disposableSyncObject.Dispose();
                    }
                }

                syncObject = null;
            }
        }

        /// <summary>
        /// Releases all resources associated with the Timer.
        /// </summary>
        public void Dispose()
        {
            // The guard makes repeated Dispose calls harmless; without it the second call would
            // dereference the null timer.
            if (!this.disposed)
            {
                Dispose(true);
                disposed = true;
            }
        }

        #endregion
    }
}
#endregion
