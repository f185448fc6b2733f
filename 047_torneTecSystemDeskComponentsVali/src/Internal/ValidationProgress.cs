using System;
using System.Threading;
using System.Windows.Forms;

namespace torneTec.SystemDesk.Components.ValidationManager.Internal
{
    /// <summary>
    /// Manages the creation and update of a <see cref="ValidationProgressDialog"/>.
    /// </summary>
    /// <remarks>
    /// Instances of this class are intended for use with
    /// <see cref="ValidationManagerComponent"/>.
    /// </remarks>
    internal class ValidationProgress
    {
        /// <summary>
        /// This class is used from the validation thread. The dialog it creates runs a modal loop
        /// on a separate thread, and the two communicate only through flags and locked setters.
        /// </summary>
        private readonly Form mainWindow;
        private ValidationProgressDialog progressDialog;
        /// <summary>
        /// These flags are set by dialog events on the dialog's thread and are consumed and cleared
        /// by ValidationCanceled on the validation thread.
        /// </summary>
        private bool refreshMainWindow;
        private bool resizeMainWindow;
        private Thread progressThread;
        private bool mainWindowVisible;   // Save the state of the MainWindow before the progress dialog is created.

        /// <summary>
        /// Constructor for a <see cref="ValidationProgress"/>.
        /// </summary>
        /// <param name="mainWindow">The Form of the mainwindow.</param>
        internal ValidationProgress(Form mainWindow)
        {
            this.mainWindow = mainWindow;
        }

        /// <summary>
        /// Create the validation progress dialog with the values given in the
        /// validation procedure. Create a new progress thread that will display the
        /// dialog.
        /// </summary>
        /// <param name="procedure">A <see cref="ValidateProcedure"/>.<b></b></param>
        /// <remarks>
        /// Creation is only done when the specified procedure requires a progress
        /// dialog.
        /// </remarks>
        internal void CreateProgressDialog(ValidateProcedure procedure)
        {
            this.progressDialog = null;
            // No dialog is created without a main window, for a validation that is not a branch
            // validation, when the procedure does not ask for one, or in batch mode. Every other
            // member checks progressDialog for null and does nothing in those cases.
            if (this.mainWindow != null && procedure.ValidateBranch && procedure.ShowProgressDialog && !torneTec.SystemDesk.Core.CommandLineManager.BatchMode)
            {
                this.mainWindowVisible = this.mainWindow.Visible;
                // The main window is disabled and loses its control box so the user cannot work on
                // the model while it is being validated. CloseProgressDialog undoes this.
                this.mainWindow.Enabled = false;
                this.mainWindow.ControlBox = false;
                this.progressDialog = new ValidationProgressDialog(this.mainWindow);
                // This centres the dialog on the main window. For example, a main window at Left
                // 100, Width 800 and a dialog Width 400 give 100 + 400 - 200 = 300.
                this.progressDialog.Left = this.mainWindow.Left + (this.mainWindow.Width / 2) - (this.progressDialog.Width / 2);
                this.progressDialog.Top = this.mainWindow.Top + (this.mainWindow.Height / 2) - (this.progressDialog.Height / 2);
                // The position is set to Manual so that the Left and Top computed above are used
                // when the dialog is shown.
                this.progressDialog.StartPosition = FormStartPosition.Manual;

                this.progressDialog.RefreshMainWindow += new EventHandler(this.OnRefreshMainWindow);
                this.progressDialog.ResizeMainWindow += new EventHandler(this.OnResizeMainWindow);

                // The dialog runs ShowDialog on a thread of its own, so it keeps repainting while
                // the calling thread is busy validating.
                this.progressThread = new Thread(new ParameterizedThreadStart(ShowProgressDialog));
                this.progressThread.Start(this);
            }
        }

        /// <summary>
        /// Refreshing of the main window needed.
        /// </summary>
        /// <param name="sender">The "sending" object.</param>
        /// <param name="e">Additional information about this event.</param>
        private void OnRefreshMainWindow(object sender, EventArgs e)
        {
            this.refreshMainWindow = true;
        }

        /// <summary>
        /// Resizing of the main window needed.
        /// </summary>
        /// <param name="sender">The "sending" object.</param>
        /// <param name="e">Additional information about this event.</param>
        private void OnResizeMainWindow(object sender, EventArgs e)
        {
            this.resizeMainWindow = true;
        }

        /// <summary>
        /// Method to create the progress dialog.
        /// </summary>
        /// <param name="data">parameter data to setup the progress dialog</param>
        private static void ShowProgressDialog(object data)
        {
            ValidationProgress validationProgress = data as ValidationProgress;
            if (validationProgress != null)
            {
                try
                {
                    // ShowDialog blocks this thread until the dialog closes, which only happens
                    // after CloseDialog has been called.
                    validationProgress.progressDialog.ShowDialog();
                }
                catch (Exception)
                {
                    if (validationProgress.progressDialog != null)
                    {
                        // After a failure the closing flag is still set, so a later close attempt
                        // is not turned into a cancel request.
                        validationProgress.progressDialog.CloseDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Closes the progress dialog if created at all.
        /// </summary>
        internal void CloseProgressDialog()
        {
            if (this.mainWindow != null && this.progressDialog != null)
            {
                this.mainWindow.BringToFront();
                this.mainWindow.Activate();
                // Visibility is restored before the dialog is closed, in case a minimized dialog
                // hid the main window.
                this.mainWindow.Visible = this.mainWindowVisible;

                this.progressDialog.CloseDialog();
                if (this.progressThread != null)
                {
                    // This waits until the dialog thread has closed the form on its next timer
                    // tick. The main window is only re-enabled after that.
                    this.progressThread.Join();
                    this.progressThread = null;
                }

                this.progressDialog = null;
                this.mainWindow.ControlBox = true;
                this.mainWindow.Enabled = true;
                this.mainWindow.Activate();
                this.mainWindow.Visible = this.mainWindowVisible;
            }
        }

        /// <summary>
        /// Check if the user has canceled the validation progress and the processing
        /// has to be stopped. Also check if a visual update of the main window is
        /// needed.
        /// </summary>
        /// <param name="procedure">A <see cref="ValidateProcedure"/>.<b></b></param>
        /// <returns><b>true</b> if the used canceled the validation progress.</returns>
        internal bool ValidationCanceled(ValidateProcedure procedure)
        {
            if (this.mainWindow != null && this.progressDialog != null)
            {
                // When the user cancels, the procedure is marked as a user break, and the caller
                // is expected to stop validating.
                if (this.progressDialog.DialogCanceled)
                {
                    procedure.UserBreak = true;
                    return true;
                }

                if (this.resizeMainWindow)
                {
                    // A minimized dialog hides the main window as well. Restoring the dialog
                    // brings back the visibility saved before the dialog was created.
                    if (this.progressDialog.WindowState == FormWindowState.Minimized)
                    {
                        this.mainWindow.Visible = false;
                    }
                    else
                    {
                        this.mainWindow.Visible = this.mainWindowVisible;
                    }

                    this.resizeMainWindow = false;
                }

                if (this.refreshMainWindow)
                {
                    // This pumps the calling thread's message queue so the main window repaints
                    // while validation keeps that thread busy.
                    Application.DoEvents();
                    this.refreshMainWindow = false;
                }
            }

            return false;
        }

        /// <summary>
        /// Updates the progress dialog.
        /// </summary>
        internal void UpdateDialog()
        {
            if (this.mainWindow != null && this.progressDialog != null)
            {
                this.progressDialog.UpdateDialog();
            }
        }

        /// <summary>
        /// Updates the progress dialog UI to display the actual validation statistics.
        /// </summary>
        /// <param name="procedure">A <see cref="ValidateProcedure"/>.<b></b></param>
        internal void UpdateStatistics(ValidateProcedure procedure)
        {
            // In element branch mode the statistics are not pushed to the dialog.
            if (this.mainWindow != null && this.progressDialog != null && !procedure.ElementBranchMode)
            {
                this.progressDialog.UpdateStatistics(procedure.RulesErrorCount, procedure.RulesWarningCount, procedure.RulesCallCount);
            }
        }

        /// <summary>
        /// Number of Elements that were processed by now.
        /// </summary>
        /// <param name="procedure">A <see cref="ValidateProcedure"/>.<b></b></param>
        internal void ElementsValidatedCount(ValidateProcedure procedure)
        {
            if (this.mainWindow != null && this.progressDialog != null)
            {
                this.progressDialog.ElementsValidatedCount = procedure.RulesElementsValidated;
            }
        }

        /// <summary>
        /// Number of Elements that will be processed in total.
        /// </summary>
        /// <param name="procedure">A <see cref="ValidateProcedure"/>.<b></b></param>
        internal void ElementsValidatedMax(ValidateProcedure procedure)
        {
            if (this.mainWindow != null && this.progressDialog != null)
            {
                this.progressDialog.ElementsValidatedMax = procedure.RulesElementsValidatedMax;
            }
        }
    }
}
