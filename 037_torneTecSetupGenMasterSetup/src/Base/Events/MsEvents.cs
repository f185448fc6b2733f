using torneTec.SetupGen.Logging;
using torneTec.SetupGen.MasterSetup.Base.Enums;
using torneTec.SetupGen.MasterSetup.Helper.ProgressHelper;
using torneTec.SetupGen.MasterSetup.Helper.Registry;

using System;

namespace torneTec.SetupGen.MasterSetup.Base.Events
{
    /// <summary>
    /// This class is the message broker for updating the GUI of the UI site. The message broker is created inside this class.
    /// On the basis of the event raised from this class, the GUI of the UI will be getting updated.
    /// </summary>
    public class MsEvents
    {
        /// <summary>
        /// Holds the highest finish state raised so far; it starts as Undefined and only ever
        /// rises, so a later, lower state can never overwrite an earlier error.
        /// </summary>
        private FinishStateEnum LastFinishState { get; set; }

        #region Event InstallSequenceEndedBase

        /// <summary>
        /// register to this event to be informed if the installation sequence has ended
        /// </summary>
        public event EventHandler<ValueEventArgs> InstallSequenceEndedBase;

        /// <summary>
        /// raises the Installation Sequence ended event
        /// </summary>
        /// <param name="e">FinishStateEnum as int</param>
        protected void RaiseInstallationSequenceEndedBase(ValueEventArgs e)
        {
            // once set, no going back (this would be implemented sophisticated in future, but we just need
            // a fix for error code (exit code) handling; therefore anything else does not matter)

            // changes were made to raise the uninstall completed into the outproc because it took too long for the
            // path...therefore once finished state is raised...it assumes all the error information is available
            // earlier. 

            // E.g: Scenario that caused this: 
            // if reboot required are Yes...Error state --> Finished State should display Complete. 
            // This is because the error is set only after the event is raised.. The error has to reach the event
            // before the event is raised.. hence the changes here.

            if ((FinishStateEnum)e.Value > LastFinishState)
            {
                // Ordering relies on the numeric values of FinishStateEnum: Undefined 0, Success
                // 1, Error 2, Failure 3. Raising Success after Error is dropped, and raising the
                // same state twice notifies only once.
                LastFinishState = (FinishStateEnum)e.Value;
                // The state is recorded even when nobody is subscribed, so a subscriber that
                // attaches later still cannot receive a lower state than one already passed.
                if (InstallSequenceEndedBase != null)
                {
                    // A fresh ValueEventArgs is passed on rather than the caller's instance; the
                    // value object itself is shared.
                    InstallSequenceEndedBase(this, new ValueEventArgs(e.Value));
                }
            }            
        }

        #endregion

        #region Event InstallStepChangedBase

        /// <summary>
        /// register to this event to be informed if there is a new major step during installation
        /// </summary>
        public event EventHandler<ValueEventArgs> InstallStepChangedBase;

        /// <summary>
        /// raises the InstallStepChangedBase event
        /// </summary>
        /// <param name="e">e.g. enum CurrentStateEnum</param>
        protected void RaiseInstallationStepChangedBase(ValueEventArgs e)
        {
            // With no subscriber the value is never converted, so a bad progress message goes
            // unnoticed here.
            if (InstallStepChangedBase != null)
            {
                try
                {
                    // The value is converted through its string form, so any object whose ToString
                    // is understood by the converter is accepted.
                    ProgressState progressState = MsProgress.ProgressMsgConverter(e.Value.ToString());
                    // Any exception from the converter or from a subscriber is swallowed, so a
                    // failing progress update never stops the installation sequence.
                    InstallStepChangedBase(this, new ValueEventArgs(progressState));
                }
                catch(Exception)
                {
                    // nop: we just skip this step is nothing else...
                }

            }
        }

        #endregion

        #region Event BootStrapperStepChangedBase

        
        /// <summary>
        /// register to this event to be informed if there is a new major step during bootstrapper run
        /// </summary>
        public event EventHandler<ValueEventArgs> BootStrapperStepChangedBase;

        /// <summary>
        /// raises the BootStrapperMajorStepChange event
        /// </summary>
        /// <param name="e">string with previous message ready to send to the ui</param>
        protected void RaiseBootStrapperStepChangedBase(ValueEventArgs e)
        {
            if (BootStrapperStepChangedBase != null)
            {
                // Unlike the install step event, the value is passed through unconverted and
                // subscriber exceptions reach the caller.
                BootStrapperStepChangedBase(this, new ValueEventArgs(e.Value));
            }
        }

        #endregion

        #region Event InstallationSequenceErrorBase

        /// <summary>
        /// register to this event to be informed if there occurs an error
        /// </summary>
        public event EventHandler<ValueEventArgs> InstallationSequenceErrorBase;

        /// <summary>
        /// raises the InstallationSequenceErrorBase event
        /// </summary>
        /// <param name="e">e.g. string error message</param>
        protected void RaiseInstallationSequenceErrorBase(ValueEventArgs e)
        {
            if (InstallationSequenceErrorBase != null)
            {
                // Error notices carry no ordering; every raise reaches the subscribers,
                // independent of LastFinishState.
                InstallationSequenceErrorBase(this, new ValueEventArgs(e.Value));
            }
        }
        #endregion

        #region Event InstallationSequenceDisableAbort

        /// <summary>
        /// register to this event to be informed if the setup shall disable
        /// the abort button
        /// </summary>
        public event EventHandler<ValueEventArgs> InstallationSequenceDisableAbort;

        /// <summary>
        /// raises the InstallationSequenceDisableAbort event
        /// </summary>
        /// <param name="e">e.g. EventArgs</param>
        protected void RaiseInstallationSequenceDisableAbort(ValueEventArgs e)
        {
            if (InstallationSequenceDisableAbort != null)
            {
                InstallationSequenceDisableAbort(this, new ValueEventArgs(e.Value));
            }
        }

        #endregion

        #region Event InstallationSequenceAborted

        /// <summary>
        /// register to this event to be informed if the user has pressed abort
        /// </summary>
        public event EventHandler<ValueEventArgs> InstallationSequenceAborted;

        /// <summary>
        /// raises the InstallationSequenceAborted event
        /// </summary>
        protected void RaiseInstallationSequenceAborted()
        {
            if (InstallationSequenceAborted != null)
            {
                // Value carries EventArgs.Empty rather than null, so subscribers can read Value
                // without a null check.
                InstallationSequenceAborted(this, new ValueEventArgs(System.EventArgs.Empty));
            }
        }

        #endregion

        #region Event InstallationRebootRequired

        /// <summary>
        /// Register to this event to be informed on any installation reboot request.
        /// </summary>
        /// <remarks>
        /// Happens unter normal circumstances, e.g. if an installer has requested a reboot
        /// </remarks>
        public event EventHandler<ValueEventArgs> InstallationRebootRequired;

        /// <summary>
        /// Raises the InstallationRebootRequired event.
        /// </summary>
        /// <remarks>
        /// Happens unter normal circumstances, e.g. if an installer has requested a reboot
        /// </remarks>
        protected void RaiseInstallationRebootRequired()
        {
            if (InstallationRebootRequired != null)
            {
                // The reboot mark is set only when a subscriber exists; with no handler attached
                // no reboot is recorded.
                MsRebootRequired.MarkForDsReboot();
                InstallationRebootRequired(this, new ValueEventArgs(System.EventArgs.Empty));
            }
        }

        #endregion

        #region Event InstallationUserWantsReboot

        /// <summary>
        /// Register to this event to be informed on any installation reboot request.
        /// </summary>
        /// <remarks>
        /// Happens normally on demand (i.e.: no error occurred and the installation was successful), e.g. only on user request. 
        /// Setup shall perform a reboot in that case even if no error occurred
        /// </remarks>
        public event EventHandler<ValueEventArgs> InstallationUserWantsReboot;

        /// <summary>
        /// Raises the InstallationRebootRequired event.
        /// </summary>
        /// <remarks>
        /// Happens normally on demand (i.e.: no error occurred and the installation was successful), e.g. only on user request. 
        /// Setup shall perform a reboot in that case even if no error occurred.
        /// </remarks>
        protected void RaiseInstallationUserWantsReboot()
        {
            if (InstallationUserWantsReboot != null)
            {
                // Same rule as for a required reboot: without a subscriber the mark for a reboot
                // is never set.
                MsRebootRequired.MarkForDsReboot();
                InstallationUserWantsReboot(this, new ValueEventArgs(System.EventArgs.Empty));
            }
        }

        #endregion

        #region Event InstallSessionLoaded

        /// <summary>
        /// register to this event to be informed if the installation session has been parsed
        /// </summary>
        public event EventHandler<ValueEventArgs> InstallSessionLoaded;

        /// <summary>
        /// raises the InstallSessionLoaded event
        /// </summary>
        protected void RaiseInstallSessionLoaded()
        {
            if (InstallSessionLoaded != null)
            {
                InstallSessionLoaded(this, new ValueEventArgs(System.EventArgs.Empty));
            }
        }

        #endregion

        #region Event InstallSessionLoadedCancelled

        /// <summary>
        /// register to this eventeo to be informed if the loading of the
        /// session has been aborted by the user
        /// </summary>
        public event EventHandler<ValueEventArgs> InstallSessionLoadedCancelled;

        /// <summary>
        /// raises the InstallSessionLoadedCancelled event
        /// </summary>
        protected void RaiseInstallSessionLoadedCancelled()
        {
            if (InstallSessionLoadedCancelled != null)
            {
                InstallSessionLoadedCancelled(this, new ValueEventArgs(System.EventArgs.Empty));
            }
        }
        #endregion

        #region Event InstallSessionCommandLineParsedSuccess

        /// <summary>
        /// register to this event to be informed if the command line as been successfully parsed
        /// </summary>
        public event EventHandler<ValueEventArgs> InstallSessionCommandLineParsedSuccess;

        /// <summary>
        /// raises the InstallSessionCommandLineParsedSuccess event
        /// </summary>
        protected void RaiseInstallSessionCommandLineParsedSuccess()
        {
            if (InstallSessionCommandLineParsedSuccess != null)
            {
                InstallSessionCommandLineParsedSuccess(this, new ValueEventArgs(System.EventArgs.Empty));
            }
        }
        #endregion

        public MsEvents()
        {
            // Undefined is 0, the lowest value, so the first Success, Error or Failure raised is
            // always passed on.
            LastFinishState = FinishStateEnum.Undefined;
        }
    }
}
