using System;
using System.Windows.Forms;

namespace torneTec.SystemDesk.Components.ValidationManager.Internal
{
    /// <summary>
    /// Implementation of the form class for the ValidationProgressDialog.
    /// </summary>
    public partial class ValidationProgressDialog : Form
    {
        /// <summary>
        /// The dialog runs on its own thread while validation runs on the caller's thread, so every
        /// value shared between them is guarded by one of the locks below.
        /// </summary>
        private readonly Form mainWindow;
        private bool dialogCanceled;
        private bool dialogClosing;
        private readonly object dialogClosingLock;
        private int elementsValidatedCount;
        /// <summary>
        /// Each "Last" field holds the value last written to the screen, so a timer tick only
        /// touches the labels that really changed.
        /// </summary>
        private int elementsValidatedCountLast;
        private int elementsValidatedMax;
        private int elementsValidatedMaxLast;
        private int errorCount;
        private int errorCountLast;
        private int warningCount;
        private int warningCountLast;
        private int rulesCallCount;
        private int rulesCallCountLast;
        private EventHandler refreshMainWindowEvent;
        private readonly object refreshMainWindowEventLock = new object();
        private EventHandler resizeMainWindowEvent;
        private readonly object resizeMainWindowEventLock = new object();
        private readonly object statisticsLock;

        /// <summary>
        /// Construtor for the ValidationProgressDialog.
        /// </summary>
        /// <param name="mainWindow">The windows Form of the mainwindow that is going to opened.</param>
        internal ValidationProgressDialog(Form mainWindow)
        {
            // This call is required by the Windows Form Designer.
            this.InitializeComponent();

            this.mainWindow = mainWindow;
            if (this.mainWindow != null)
            {
                // The owner is the main window's parent form, not the main window itself, which
                // stays disabled while validation runs.
                this.Owner = this.mainWindow.ParentForm;
                this.Icon = this.mainWindow.Icon;
                this.ShowIcon = true;
            }

            this.dialogCanceled = false;
            this.dialogClosing = false;
            this.dialogClosingLock = new object();

            this.elementsValidatedCount = 0;
            this.elementsValidatedCountLast = 0;
            this.elementsValidatedMax = 0;
            this.elementsValidatedMaxLast = 0;

            this.errorCount = 0;
            this.errorCountLast = 0;
            this.warningCount = 0;
            this.warningCountLast = 0;

            this.rulesCallCount = 0;
            this.rulesCallCountLast = 0;

            this.statisticsLock = new object();
        }

        /// <summary>
        /// Informs the ValidationProgressDialog thread that the dialog should be closed.
        /// </summary>
        internal void CloseDialog()
        {
            // This only sets a flag. The dialog closes itself on its next timer tick, on its own
            // thread, so the caller never touches the form across threads.
            lock (this.dialogClosingLock)
            {
                this.dialogClosing = true;
            }
        }

        /// <summary>
        /// Number of Elements that were validated by now.
        /// </summary>
        internal int ElementsValidatedCount
        {
            set
            {
                lock (this.statisticsLock)
                {
                    this.elementsValidatedCount = value;
                }
            }
        }

        /// <summary>
        /// Number of Elements that will be validated in total.
        /// </summary>
        internal int ElementsValidatedMax
        {
            set
            {
                lock (this.statisticsLock)
                {
                    this.elementsValidatedMax = value;
                }
            }
        }

        /// <summary>
        /// Screen updates come from the timer tick on the dialog's thread, so a call from the
        /// validation thread does nothing here.
        /// </summary>
        internal void UpdateDialog()
        {
            // Empty on purpose
        }

        /// <summary>
        /// Updates all values that are related to the refrence check. 
        /// </summary>
        private void UpdateDialogInternal()
        {
            // This runs on every 250 ms timer tick. A pending close request is handled first, so
            // the statistics are not redrawn after Close.
            lock (this.dialogClosingLock)
            {
                if (this.dialogClosing)
                {
                    // The timer is stopped before Close so that no further tick runs on a closing
                    // form.
                    this.timerProgressBar.Stop();
                    this.Close();
                    return;
                }
            }

            lock (this.statisticsLock)
            {
                if (this.elementsValidatedCount != this.elementsValidatedCountLast || this.elementsValidatedMax != this.elementsValidatedMaxLast)
                {
                    this.labelElementsValidated.Text = this.elementsValidatedCount + " / " + this.elementsValidatedMax;
                    this.elementsValidatedCountLast = this.elementsValidatedCount;
                    this.elementsValidatedMaxLast = this.elementsValidatedMax;

                    // The bar stays in marquee style until the first element is counted. This also
                    // skips the division while the maximum may still be zero.
                    if (this.elementsValidatedCount > 0)
                    {
                        this.progressBar.Style = ProgressBarStyle.Blocks;
                        // For example, 37 of 200 elements gives (37/200)*100 = 18.5, which is cut
                        // down to 18. This assumes the count never goes above the maximum, because
                        // ProgressBar.Value rejects anything over 100.
                        this.progressBar.Value = (int)(((float)this.elementsValidatedCount / (float)this.elementsValidatedMax) * 100);
                    }
                }

                if (this.errorCount != this.errorCountLast)
                {
                    this.labelErrorCount.Text = this.errorCount.ToString();
                    this.errorCountLast = this.errorCount;
                }

                if (this.warningCount != this.warningCountLast)
                {
                    this.labelWarningCount.Text = this.warningCount.ToString();
                    this.warningCountLast = this.warningCount;
                }

                if (this.rulesCallCount != this.rulesCallCountLast)
                {
                    this.labelRulesCallCount.Text = this.rulesCallCount.ToString();
                    this.rulesCallCountLast = this.rulesCallCount;
                }
            }

            // This lets the validation thread know it should pump its own message queue, so the
            // disabled main window keeps repainting.
            this.RefreshMainWindowRaiseEvent();

            // This keeps the dialog above the main window after the main window repaints.
            this.BringToFront();
        }

        /// <summary>
        /// Method to update the statistics information for the ValidationProgressDialog form.
        /// </summary>
        /// <param name="errorCountUpdate">number of errors that were reported by now</param>
        /// <param name="warningCountUpdate">number of warning that were reported by now</param>
        /// <param name="rulesCallCountUpdate">number of Rules-calls that were executed by now</param>
        internal void UpdateStatistics(int errorCountUpdate, int warningCountUpdate, int rulesCallCountUpdate)
        {
            lock (this.statisticsLock)
            {
                this.errorCount = errorCountUpdate;
                this.warningCount = warningCountUpdate;
                this.rulesCallCount = rulesCallCountUpdate;
            }
        }

        /// <summary>
        /// Returns if the cancel button was clicked by the user.
        /// </summary>
        internal bool DialogCanceled
        {
            get
            {
                return this.dialogCanceled;
            }
        }

        /// <summary>
        /// Invokes on pressing the cancel button.
        /// </summary>
        /// <param name="sender">Sending Object</param>
        /// <param name="e">Click EventArguments</param>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The flag is only read. The validation loop polls it through ValidationCanceled and
            // stops on its own.
            this.dialogCanceled = true;
        }

        /// <summary>
        /// Invokes when closing the ValidationProgressDialog form.
        /// </summary>
        /// <param name="sender">Sending object</param>
        /// <param name="e">FormClosing EventArguments</param>
        private void ValidationProgressDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close that did not come from CloseDialog, such as the title-bar X or Escape
            // through CancelButton, is turned into a cancel request. The form stays open until the
            // validation side closes it.
            lock (this.dialogClosingLock)
            {
                if (!this.dialogClosing)
                {
                    this.dialogCanceled = true;
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Invokes when the ValidationProgressDialog form is shown.
        /// </summary>
        /// <param name="sender">Sending object</param>
        /// <param name="e">Load EventArguments</param>
        private void ValidationProgressDialog_Load(object sender, EventArgs e)
        {
            this.timerProgressBar.Start();
        }

        /// <summary>
        /// Invokes when refreshing main windows event occurs.
        /// </summary>
        internal event EventHandler RefreshMainWindow
        {
            add
            {
                lock (this.refreshMainWindowEventLock)
                {
                    this.refreshMainWindowEvent += value;
                }
            }
            remove
            {
                lock (this.refreshMainWindowEventLock)
                {
                    this.refreshMainWindowEvent -= value;
                }
            }
        }

        /// <summary>
        /// Invokes when resizing main windows event occurs. 
        /// </summary>
        internal event EventHandler ResizeMainWindow
        {
            add
            {
                lock (this.resizeMainWindowEventLock)
                {
                    this.resizeMainWindowEvent += value;
                }
            }
            remove
            {
                lock (this.resizeMainWindowEventLock)
                {
                    this.resizeMainWindowEvent -= value;
                }
            }
        }

        /// <summary>
        /// Rises the refreshing main windows event. 
        /// </summary>
        private void RefreshMainWindowRaiseEvent()
        {
            // The delegate is read without the event lock. The timer tick and the location change
            // both call this on the dialog's thread.
            if (this.refreshMainWindowEvent != null)
            {
                this.refreshMainWindowEvent(this, new EventArgs());
            }
        }

        /// <summary>
        /// Invokes when the time event of the timer occurs.
        /// </summary>
        /// <param name="sender">Sending object</param>
        /// <param name="e">Tick EventArguments</param>
        private void timerProgressBar_Tick(object sender, EventArgs e)
        {
            this.UpdateDialogInternal();
        }

        /// <summary>
        /// Invokes when the location of the ValidationProgressDialog form has been changed.
        /// </summary>
        /// <param name="sender">Sending object</param>
        /// <param name="e">LocationChanged EventArguments</param>
        private void ValidationProgressDialog_LocationChanged(object sender, EventArgs e)
        {
            this.RefreshMainWindowRaiseEvent();
        }

        /// <summary>
        /// Invokes when the size of the ValidationProgressDialog form has been changed.
        /// </summary>
        /// <param name="sender">Sending object</param>
        /// <param name="e">SizeChanged EventArguments</param>
        private void ValidationProgressDialog_SizeChanged(object sender, EventArgs e)
        {
            // Only a flag is raised here. The main window's visibility is changed later on the
            // validation thread, in ValidationCanceled.
            if (this.resizeMainWindowEvent != null)
            {
                this.resizeMainWindowEvent(this, new EventArgs());
            }
        }
    }
}
