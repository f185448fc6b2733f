using torneTec.SystemDesk.Components;
using torneTec.SystemDesk.Core.Special;
using System.Timers;
using System.Windows.Forms;

namespace torneTec.SystemDesk.Components.Pool.Internal
{
    /// <summary>
    /// Static holder for the auto-save timer; Pool must be set before the timer fires, because the
    /// status bar is reached through it.
    /// </summary>
    internal static class AutoSaveHelper
    {
        internal static PoolPartOA Pool { get; set; }


        private static System.Timers.Timer saveTimer;
    

        internal static void AutoSaveTimerActivate()
        {
            // is a timer active?
            if (saveTimer != null)
            {
                // A second activation replaces the timer rather than adding another, so only one
                // timer ever raises saves.
                AutoSaveTimerDeactivate();
            }

            // if auto save is active and project is open
            if (PoolPartBase.PreferenceSettings.EnableAutoSave && DBConnectionHelper.Context != null)
            {
                // save interval is set (minutes)
                uint minutes = (PoolPartBase.PreferenceSettings.AutoSaveIntervall < 1 ? 1 : PoolPartBase.PreferenceSettings.AutoSaveIntervall);

                // generate timer and init event
                saveTimer = new System.Timers.Timer(minutes * 60 * 1000);
                // System.Timers raises Elapsed on a thread-pool thread, not on the UI thread.
                saveTimer.Elapsed += new ElapsedEventHandler(SaveProjectByTimer);

                // start the timer
                saveTimer.Start();
            }
        }


        /// <summary>
        /// Safe to call repeatedly; it does nothing once the timer is null.
        /// </summary>
        internal static void AutoSaveTimerDeactivate()
        {
            // destroy timer
            if (saveTimer != null)
            {
                // needed to cancel all waiting or running events
                saveTimer.Dispose();

                saveTimer = null;
            }
        }


        /// <summary>
        /// No-op when no timer exists, so it never creates or restarts a disposed timer.
        /// </summary>
        internal static void EnableAutoSave()
        {
            if (saveTimer != null)
            {
                saveTimer.Enabled = true;
            }
        }


        internal static void DisableAutoSave()
        {
            if (saveTimer != null)
            {
                saveTimer.Enabled = false;
            }
        }


        /// <summary>
        /// True shows the wait cursor and status text; false clears both. Only called on the UI
        /// thread via CommitByTimer.
        /// </summary>
        private static void DisplayAutoSave(bool set)
        {
            if (set == true)
            {
                IBarKeeper barKeeper = Pool.RpBarKeeper;

                barKeeper.ApplicationWindow.Cursor = Cursors.WaitCursor;
                barKeeper.Statusbar.Text = "Autosaving ...";
            }
            else
            {
                IBarKeeper barKeeper = Pool.RpBarKeeper;

                barKeeper.Statusbar.Text = string.Empty;
                barKeeper.ApplicationWindow.Cursor = Cursors.Default;
            }
        }


        private delegate void MainThreadDelegate();

        /// <summary>
        /// The timer is disabled for the whole callback so a slow commit does not overlap with the
        /// next tick; the finally re-enables it on every path, including exceptions.
        /// </summary>
        private static void SaveProjectByTimer(object sender, ElapsedEventArgs e)
        {
            try
            {
                DisableAutoSave();

                // check the database service (must have been stopped during timer is enabled)
                SvcController.checkStartSQLService();

                // using the main window handle for calling back over to main 
                Form form = Application.OpenForms[0];

                // safty check, but never happened
                if (form.InvokeRequired)
                {
                    // Invoke blocks this pool thread until the commit finishes on the UI thread,
                    // so EnableAutoSave runs only afterwards.
                    form.Invoke(new MainThreadDelegate(CommitByTimer));

                    // If InvokeRequired is false, nothing is committed on this tick.
                    return;
                }
            }
            finally
            {
                EnableAutoSave();
            }
        }


        /// <summary>
        /// Runs on the UI thread. Commit then begin keeps a transaction always open after the save.
        /// </summary>
        private static void CommitByTimer()
        {
            try
            {
                // safety check
                if (UnhandledExceptionFilter.Activated == true)
                {
                    // No save while the unhandled exception filter is active; the finally still
                    // restores the cursor and status text.
                    return;
                }

                DisplayAutoSave(true);

                // save and open new transaction
                DBConnectionHelper.Context.TransactionCommit();
                // If the commit throws, no new transaction is begun here.
                DBConnectionHelper.Context.TransactionBegin();
            }
            finally
            {
                DisplayAutoSave(false);
            }                
        }
    }
}
