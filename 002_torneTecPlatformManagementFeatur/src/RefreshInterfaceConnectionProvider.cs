/*
 * Runs three platform-management operations for a desktop host: a full platform refresh, an
 * interface-connection refresh and a system clear. Each operation can start from a registered
 * command id, the context menu or the public IRefreshInterfaceConnectionProvider methods. The
 * command and menu paths run interactively, while the public methods run silently. The
 * connection-refresh and clear paths request a transaction on the platforms that have seekers, ask
 * every distinct driver seeker whether a reset is acceptable, raise the
 * InterfaceConnectionsRefreshing and InterfaceConnectionsRefreshed events around the platform
 * object manager call, and can be vetoed by the transaction-state handler when a measurement is
 * running, online state is active or the user refuses to disconnect. The platform refresh instead
 * drives a global progress bar from seeker events, sharing the activity id through the
 * refreshPDCActivity field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using torneTec.Common.Foundation.BasicDataStructures.Enumerable;
using torneTec.Common.Foundation.Misc;
using torneTec.Common.MessageHandler;
using torneTec.Common.ServiceProviderInterfaces;
using torneTec.Common.WaitCursor;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.InterfaceDefinitions.PlatformManagement.Assignment;
using torneTec.PlatformManagement.Automation;
using torneTec.PlatformManagement.BasicControls;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.Foundation.Utils;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>
    /// Summary description for RefreshInterfaceConnectionProvider.
    /// </summary>
    public sealed class RefreshInterfaceConnectionProvider : FeatureProviderBase, IRefreshInterfaceConnectionProvider, IXDeskCommand, IContextMenuInvoke
    {     
        #region fields

        /// <summary>
        /// Command ids that ConnectToOtherComponents registers with the command manager and
        /// RemoveComponentConnections unregisters; OnCommand and OnUpdateCommandUi dispatch on the
        /// same three values, so a new command must be added in all four places.
        /// </summary>
        private const int RefreshInterfaceConnectionsCommand = 41031;
        private const int RefreshPlatformManagementCommand = 41016;
        private const int ClearSystemCommand = 41049;

        /// <summary>
        /// Set from the service provider in ConnectToOtherComponents and left null if the service
        /// is absent, in which case SetWaitCursor does nothing and every operation still runs, only
        /// without a wait cursor.
        /// </summary>
        private IDSWaitCursorManager cursorManager;
        /// <summary>
        /// Holds the connection types of the last successful interface-connection refresh until
        /// FinishRefreshInterfaceConnection forwards them in the Refreshed event and then clears
        /// this field back to null.
        /// </summary>
        private IEnumerable<InterfaceConnectionType> lastRefreshedConnectionTypes;
        /// <summary>
        /// Wraps the host application window and is passed as the owner of the wait forms shown
        /// during a refresh or clear; it stays null when the component services are unavailable.
        /// </summary>
        private NativeWindowWrapper parentWindow;

        #endregion

        #region private methods

        /// <summary>
        /// If the given WaitCursor interface is not null, then the cursor will be appropriately shown or hidden.
        /// </summary>
        /// <param name="wait"></param>
        private void SetWaitCursor(bool wait)
        {
            // A missing cursor manager turns both Begin and End into no-ops, so callers never need
            // their own null check.
            if (this.cursorManager != null)
            {
                if (wait)
                {
                    this.cursorManager.Begin();
                }
                else
                {
                    this.cursorManager.End();
                }
            }
        }

        /// <summary>
        /// The internal Refresh Platform Management operation.
        /// </summary>
        /// <param name="connectionTypes"></param>
        /// <param name="silent"></param>
        /// <returns></returns>
        private bool RefreshPlatformManagementInternal(IEnumerable<InterfaceConnectionType> connectionTypes, bool silent)
        {
            // Becomes true only after RefreshPlatforms returns normally; a refused transaction, a
            // failed start or an exception leaves it false, which also skips the
            // experiment-platform check below.
            bool isDone = false;

            try
            {
                // The wait cursor is turned on before any work, and the outer finally turns it off
                // again even if an exception is thrown.
                SetWaitCursor(true);

                // get all derived nodes from seeker
                RefreshInterfaceConnectionProvider.ProgressHelper progressHelper = new ProgressHelper(this.FeatureManager);

                // The inner try ensures that the progress helper is disposed on every path; the
                // outer finally then resets the shared activity id and the cursor.
                try
                {
                    // Without the IPlatformObjectManager2 interface, nothing is refreshed, but the
                    // progress bar is still closed and detached below.
                    IPlatformObjectManager2 pom = this.FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager2;

                    if (pom != null)
                    {
                        // Passing silent on to the transaction helper lets the public API path run
                        // without the interactive prompts that the command and menu paths allow.
                        using (TransactionHelperAdvanced taHelper = new TransactionHelperAdvanced(this.FeatureManager as ITransactionState, TransactionType.Refresh, this.MessageWrapper, silent))
                        {
                            // Unlike the connection-refresh and clear paths, this request names no
                            // affected platforms and passes an empty list.
                            if (taHelper.RequestTransaction(new EmptyEnumerable<string>()))
                            {
                                //determine platform name
                                IEnumerable<IPlatformObject> poms = pom.GetPlatformObjects(PlatformObjectType.Platform, seeker => true);

                                //start actual progressbar
                                this.refreshPDCActivity = progressHelper.AttachToGlobalActivity(350, "RefreshPlatforms", poms.Count() * 2);
                                // The step count of the attached activity is twice the platform
                                // count because each platform object raises one Refreshing and one
                                // Refreshed event, and each event advances the bar by one step;
                                // for example, 3 platforms give 6 steps, so the bar is full once
                                // all 3 have raised both events. The same value 350 serves as the
                                // global activity id in both calls.
                                progressHelper.StartNewGlobalProgress(Properties.Resources.IDS_PROGRESS_REFRESH_PLATDEV_CONFIG, 350);

                                //attach to seeker event
                                foreach (IPlatformObject p in poms)
                                {
                                    ((ISeekerEvents)p).PlatformsRefreshing += new EventHandler<EventArgs>(this.RefreshInterfaceConnectionProvider_PlatformsRefreshing);
                                    ((ISeekerEvents)p).PlatformsRefreshed += new EventHandler<EventArgs>(this.RefreshInterfaceConnectionProvider_PlatformsRefreshed);
                                }

                                //start real refresh
                                if (taHelper.StartTransaction())
                                {
                                    if (pom != null)
                                    {
                                        // The seeker event handlers are subscribed before this
                                        // call, so progress updates arrive while it runs; they are
                                        // removed again only after the experiment-platform check.
                                        pom.RefreshPlatforms();

                                        // Setting the flag inside the pom check means a successful
                                        // transaction start with no manager would still report
                                        // failure.
                                        isDone = true;
                                    }

                                    //send notification to PDC
                                    if (this.refreshPDCActivity != -1)
                                    {
                                        // While FinishTransaction sends its notification, the
                                        // activity shows a sending-notification description, but
                                        // only if attaching produced a real activity id.
                                        progressHelper.ChangeDescription(this.refreshPDCActivity, Properties.Resources.IDS_PROGRESS_SENDING_NOTIFICATION);
                                    }

                                    // The transaction is finished only after the refresh returned;
                                    // an exception from RefreshPlatforms skips this call and
                                    // leaves the transaction to the helper's disposal.
                                    taHelper.FinishTransaction();

                                    //reset description after refresh to prevent the progress bar showing the last seeker description again
                                    if (this.refreshPDCActivity != -1)
                                    {
                                        // Clearing the description stops the progress bar from
                                        // showing the last seeker text again once the refresh is
                                        // over.
                                        progressHelper.ChangeDescription(this.refreshPDCActivity, string.Empty);
                                    }
                                }

                                // The experiment platforms are checked only after a completed
                                // refresh, through a feature looked up by name; when that feature
                                // is missing, this step is silently skipped.
                                if (isDone)
                                {
                                    // The cast with "as" turns a missing or differently typed
                                    // feature into null instead of an exception.
                                    ICheckExperimentPlatforms expService = this.FeatureManager.GetFeature("CheckExperimentPlatformsProvider") as ICheckExperimentPlatforms;
                                    if (expService != null)
                                        expService.CheckExperimentPlatforms();
                                }

                                //detach from seeker event
                                foreach (IPlatformObject p in poms)
                                {
                                    ((ISeekerEvents)p).PlatformsRefreshing -= new EventHandler<EventArgs>(this.RefreshInterfaceConnectionProvider_PlatformsRefreshing);
                                    ((ISeekerEvents)p).PlatformsRefreshed -= new EventHandler<EventArgs>(this.RefreshInterfaceConnectionProvider_PlatformsRefreshed);
                                }
                            }
                        }
                    }

                    //close the progressbar from global progressbar
                    progressHelper.CloseAdvancedProgressbar();

                    // Detaching with the stored id is attempted even when no activity was
                    // attached; in that case the id is still -1.
                    progressHelper.DetachFromGlobalActivity(this.refreshPDCActivity);
                }
                finally
                {
                    // Disposal clears the helper's provider reference, so this helper must not be
                    // used after this point.
                    if (progressHelper != null)
                    {
                        progressHelper.Dispose();
                    }
                }
            }
            finally
            {
                // Resetting the id to -1 makes any late seeker event a no-op, because both
                // handlers check for -1 before they touch the progress bar.
                this.refreshPDCActivity = -1;
                SetWaitCursor(false);
            }

            // Returns true only if the transaction started and RefreshPlatforms completed, as
            // traced through isDone above.
            return isDone;
        }

        /// <summary>
        /// Handles a seeker's PlatformsRefreshed event during a platform refresh: it blanks the
        /// activity description and advances the bar by one of the two steps budgeted per platform.
        /// A short-lived helper is created for each event because the one in
        /// RefreshPlatformManagementInternal is local to that method.
        /// </summary>
        void RefreshInterfaceConnectionProvider_PlatformsRefreshed(object sender, EventArgs e)
        {
            if (this.refreshPDCActivity != -1)
            {
                ProgressHelper progressHelper = new ProgressHelper(this.FeatureManager);
                try
                {
                    // The seeker description set by the Refreshing handler is cleared here, so a
                    // finished seeker's text does not remain visible.
                    progressHelper.ChangeDescription(this.refreshPDCActivity, "");
                    // This is the second of the two steps counted for each platform when the
                    // activity was attached.
                    progressHelper.Step(this.refreshPDCActivity, 1);
                }
                finally
                {
                    if (progressHelper != null)
                    {
                        progressHelper.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Handles a seeker's PlatformsRefreshing event: it shows which platform type is running
        /// and advances the bar by the first of the two steps budgeted per platform.
        /// </summary>
        void RefreshInterfaceConnectionProvider_PlatformsRefreshing(object sender, EventArgs e)
        {
            //update progress bar at PDC
            if (this.refreshPDCActivity != -1)
            {
                ProgressHelper progressHelper = new ProgressHelper(this.FeatureManager);
                try
                {
                    // The sender is cast directly to IPlatformSeeker, so a sender of any other
                    // type throws InvalidCastException inside this handler; the resource string is
                    // formatted with the seeker's ProvidedPlatformType name as its first argument.
                    string description = string.Format(Properties.Resources.IDS_PROGRESS_SEEKER_RUNNING, ((IPlatformSeeker)sender).ProvidedPlatformType.ToString());
                    progressHelper.ChangeDescription(this.refreshPDCActivity, description);
                    progressHelper.Step(this.refreshPDCActivity, 1);
                }
                finally
                {
                    if (progressHelper != null)
                    {
                        progressHelper.Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes interface connections inside a Refresh transaction that covers every platform
        /// type that has a seeker. It gets a reset consent from all distinct driver seekers, raises
        /// the refreshing events, calls RefreshInterfaceConnections on the manager while a wait
        /// form is shown, and, after the transaction helper is disposed, raises the refreshed
        /// events through FinishRefreshInterfaceConnection. It returns true only when the manager
        /// call completed.
        /// </summary>
        private bool RefreshInterfaceConnectionsInternal(IEnumerable<InterfaceConnectionType> connectionTypes, bool silent, bool forceDriverReset)
        {
            bool result = false;

            try
            {
                // Do the transaction stuff
                using (TransactionHelperAdvanced taHelper = new TransactionHelperAdvanced(this.FeatureManager as ITransactionState, TransactionType.Refresh, this.MessageWrapper, silent))
                {
                    List<string> affectedPlatforms = new List<string>();
                    // The affected platform names are gathered before the request, so the
                    // transaction covers every supported platform type that currently has a
                    // platform object.
                    GetAffectedPlatforms(affectedPlatforms);

                    // A refused request returns false at once, with no wait cursor, no events and
                    // no change to lastRefreshedConnectionTypes.
                    if (taHelper.RequestTransaction(affectedPlatforms))
                    {
                        // The cursor is turned on only after the request was granted; the finally
                        // block at the end turns it off on every path, including the early
                        // returns.
                        SetWaitCursor(true);

                        IPlatformObjectManager2 pom = this.FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager2;

                        if (pom != null)
                        {
                            // get all derived driver types
                            Dictionary<int, IPlatformSeeker> seekersByDriverType = new Dictionary<int, IPlatformSeeker>();
                            // The seeker map is built before StartTransaction, so the reset check
                            // below asks only the seekers present at this point.
                            GetDriverTypes(pom, seekersByDriverType);

                            // The affected platforms are passed again to start the transaction; if
                            // the start fails, result stays false and no events are raised.
                            if (taHelper.StartTransaction(affectedPlatforms, null))
                            {
                                // A single refusing seeker makes the combined result false; see
                                // CheckReset.
                                bool refreshResult = CheckReset(connectionTypes, seekersByDriverType);
                                if (!refreshResult)
                                {
                                    // With forceDriverReset set, a refusal is overridden and only
                                    // an informational message is submitted, after which the
                                    // refresh continues.
                                    if (!forceDriverReset)
                                    {
                                        // In silent mode no question can be asked, so a refusal
                                        // always cancels the transaction and reports that other
                                        // applications were detected.
                                        if (silent)
                                        { 
                                            // The transaction is cancelled before the message is
                                            // shown, so the platforms are released even while the
                                            // message is still on screen.
                                            taHelper.CancelTransaction();
                                            this.MessageWrapper.Submit(new Messages.ErrorOtherApplicationsDetected());
                                            SetWaitCursor(false);
                                            return false;
                                        }

                                        // ask user whether force warmstart or not
                                        DialogResultCode retVal = (DialogResultCode)this.MessageWrapper.Submit(new Messages.IDS_RESETDD());
                                        // Only an explicit Yes continues. Any other result, such
                                        // as No or closing the dialog, cancels the transaction and
                                        // reports the cancellation.
                                        if (retVal != DialogResultCode.Yes)
                                        {
                                            taHelper.CancelTransaction();
                                            this.MessageWrapper.Submit(new Messages.IDS_RESETDD_CANCELED());
                                            SetWaitCursor(false);
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        this.MessageWrapper.Submit(new Messages.InfoForceDriverReset());
                                    }
                                }

                                // The coordinator is notified first, then this provider's own
                                // subscribers; if the coordinator does not implement the internal
                                // interface, only the provider event is raised.
                                IPlatformManagementCoordinatorInternal _coordinatorInternal = this.FeatureManager.Coordinator as IPlatformManagementCoordinatorInternal;

                                if (_coordinatorInternal != null)
                                {
                                    // The coordinator event gets null event arguments, so its
                                    // listeners learn of the refresh but not the connection types.
                                    _coordinatorInternal.RaiseInterfaceConnectionRefreshingEvent(this, null);
                                }

                                //raise events
                                RefreshInterfaceConnectionEventArgs e;
                                e = new RefreshInterfaceConnectionEventArgs();
                                e.ConnectionTypes = connectionTypes;
                                // The null check prevents calling InvokeEvent when nobody is
                                // subscribed; subscribers receive the same connection types that
                                // are about to be refreshed.
                                if (this.InterfaceConnectionsRefreshing != null)
                                {
                                    DynamicDelegateInvoker.InvokeEvent<RefreshInterfaceConnectionEventArgs>(this.InterfaceConnectionsRefreshing, this, e);
                                }

                                //start refresh
                                using (WaitFormHelper waitFormHelper = new WaitFormHelper(this.parentWindow, Point.Empty, torneTec.PlatformManagement.FeatureProvider.Properties.Resources.IDS_REFRESHING_IC))
                                {
                                    // The wait form is owned by the host window that was wrapped
                                    // in ConnectToOtherComponents and is disposed when the using
                                    // block ends, whether or not the refresh throws.
                                    waitFormHelper.ShowWaitForm(200);

                                    // If this call throws, result stays false, FinishTransaction
                                    // is skipped, and the Refreshed events are never raised.
                                    pom.RefreshInterfaceConnections(connectionTypes);
                                    // The types are stored before FinishTransaction, so
                                    // FinishRefreshInterfaceConnection can still read them after
                                    // the transaction helper has been disposed.
                                    lastRefreshedConnectionTypes = connectionTypes;
                                    result = true;

                                    // The transaction is finished while the wait form is still
                                    // visible; the Refreshed events follow only after the helper's
                                    // using block has been left.
                                    taHelper.FinishTransaction();
                                }
                            }
                        }
                    }
                    else
                    {
                        // This return leaves through the using and finally blocks, so the helper
                        // is disposed and the cursor call is still made.
                        return false;
                    }
                }

                if (result == true)
                {
                    // The Refreshed events are raised outside the transaction scope, so handlers
                    // run after the transaction helper has already been disposed.
                    this.FinishRefreshInterfaceConnection(this.lastRefreshedConnectionTypes);
                }
            }
            finally
            {
                // Turns the cursor off on every path, including exceptions from the manager or
                // from event handlers.
                SetWaitCursor(false);
            }


            return result;
        }

        /// <summary>
        /// Fills the caller's list with the name of each supported platform type for which at least
        /// one platform object exists. For example, if the supported keys are types A, B and C and
        /// only A and C have objects, the list receives "A" and "C". Duplicates cannot occur
        /// because each dictionary key is visited once.
        /// </summary>
        private void GetAffectedPlatforms(List<string> affectedPlatforms)
        {
            //Determine platform types which are supported by platformobjectmanager
            IDictionary supportedPlatforms = (this.FeatureManager.GetPlatformObjectAccess() as IPlatformObjectAccess).SupportedPlatforms;

            //Determine for which platform types the seeker are present
            supportedPlatforms.Keys.Cast<PlatformType>().ToList().ForEach(x =>
                                                                          {
                                                                              // The predicate keeps only objects whose
                                                                              // ProvidedPlatformType equals the current key, so
                                                                              // each key needs one query to the platform object
                                                                              // manager.
                                                                              IEnumerable<IPlatformObject> poms = (this.FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager2).GetPlatformObjects(PlatformObjectType.Platform, seeker => seeker.ProvidedPlatformType == x);
                                                                              if (poms.Any())
                                                                              {
                                                                                  // Platform types are added by their ToString name,
                                                                                  // because the transaction helper takes the affected
                                                                                  // platforms as strings.
                                                                                  affectedPlatforms.Add(x.ToString());
                                                                              }
                                                                          }
                                                                        );
        }

        /// <summary>
        /// Asks every distinct driver seeker whether refreshing the given connection types is
        /// acceptable and returns true only if all agree. The &amp;= operator does not
        /// short-circuit, so every seeker is still asked after one has refused. An empty map
        /// returns true.
        /// </summary>
        private static bool CheckReset(IEnumerable<InterfaceConnectionType> connectionTypes, Dictionary<int, IPlatformSeeker> seekersByDriverType)
        {
            bool retVal = true;

            foreach (IPlatformSeeker seeker in seekersByDriverType.Values)
            {
                // For example, answers of true, false and true give false after the second seeker,
                // and the third seeker is still called.
                retVal &= seeker.CheckRefreshPlatformConnection(connectionTypes);
            }

            return retVal;
        }

        /// <summary>
        /// Collects one seeker per driver type from all platform objects, skipping GenericPlatform
        /// objects and objects that are not IPlatformSeeker. For example, seekers with driver types
        /// 1, 1 and 2 produce two entries, and type 1 maps to the first seeker found. The map is
        /// filled in place, so it must start empty to reflect only the current platforms.
        /// </summary>
        private static void GetDriverTypes(IPlatformObjectManager2 pom, Dictionary<int, IPlatformSeeker> seekersByDriverType)
        {
            IEnumerable<IPlatformObject> poms = pom.GetPlatformObjects(PlatformObjectType.Platform, poms1 => true);

            // Generic platforms are filtered out before the seeker cast, so they never take part
            // in the reset check.
            foreach (IPlatformObject poryCumForsFinal in poms.Where(x => x.ProvidedPlatformType != PlatformType.GenericPlatform))
            {
                IPlatformSeeker seeker = poryCumForsFinal as IPlatformSeeker;

                // The ContainsKey check keeps the first seeker for each driver type and avoids the
                // ArgumentException that Dictionary.Add throws for a duplicate key.
                if (seeker != null && !seekersByDriverType.ContainsKey(seeker.DriverType))
                {
                    seekersByDriverType.Add(seeker.DriverType, seeker);
                }
            }
        }

        /// <summary>
        /// Clears the system in the same way as the connection refresh, with three differences: it
        /// uses an Attached transaction, it always covers hardware and offline simulation, and it
        /// raises the provider's Refreshed event directly. It does not raise the coordinator events
        /// and does not touch lastRefreshedConnectionTypes. It returns true only when ClearSystem
        /// completed.
        /// </summary>
        private bool ClearSystemInternal(bool silent, bool forceDriverReset)
        {
            bool result = false;

            try
            { 
                // The Attached transaction type is the one the transaction-state handler checks
                // together with Refresh, so the same measurement, online and disconnect checks
                // apply to a clear.
                using (TransactionHelperAdvanced taHelper = new TransactionHelperAdvanced(this.FeatureManager as ITransactionState, TransactionType.Attached, this.MessageWrapper, silent))
                {
                    //Determine platform types which are supported by platformobjectmanager
                    List<string> affectedPlatforms = new List<string>();
                    GetAffectedPlatforms(affectedPlatforms);

                    if (taHelper.RequestTransaction(affectedPlatforms))
                    {
                        SetWaitCursor(true);

                        IPlatformObjectManager2 pom = this.FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager2;

                        if (pom != null)
                        {
                            // get all driver types
                            Dictionary<int, IPlatformSeeker> seekersByDriverType = new Dictionary<int, IPlatformSeeker>();
                            GetDriverTypes(pom, seekersByDriverType);

                            if (taHelper.StartTransaction(affectedPlatforms, null))
                            {
                                // The reset check always uses the fixed pair of hardware and
                                // offline simulation, whatever is currently connected.
                                bool refreshResult = CheckReset(new InterfaceConnectionType[] { InterfaceConnectionType.Hardware, InterfaceConnectionType.OfflineSimulation }, seekersByDriverType);
                                if (!refreshResult)
                                {
                                    if (!forceDriverReset)
                                    {
                                        if (silent)
                                        { 
                                            taHelper.CancelTransaction();
                                            this.MessageWrapper.Submit(new Messages.ErrorOtherApplicationsDetected());
                                            SetWaitCursor(false);
                                            return false;
                                        }

                                        // ask user whether force warmstart or not
                                        DialogResultCode retVal = (DialogResultCode)this.MessageWrapper.Submit(new Messages.IDS_RESETDD());
                                        if (retVal != DialogResultCode.Yes)
                                        {
                                            taHelper.CancelTransaction();
                                            this.MessageWrapper.Submit(new Messages.InfoClearSystemCanceled());
                                            SetWaitCursor(false);
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        this.MessageWrapper.Submit(new Messages.InfoForceDriverReset());
                                    }
                                }

                                //raise event for outside world to disconnect, until it get connected again after sanity check is finished
                                RefreshInterfaceConnectionEventArgs e;
                                e = new RefreshInterfaceConnectionEventArgs();
                                // The same argument object is used for both the Refreshing and the
                                // Refreshed event, so subscribers see identical connection types
                                // before and after the clear.
                                e.ConnectionTypes = new InterfaceConnectionType[] {  InterfaceConnectionType.Hardware, InterfaceConnectionType.OfflineSimulation };

                                if (this.InterfaceConnectionsRefreshing != null)
                                {
                                    DynamicDelegateInvoker.InvokeEvent<RefreshInterfaceConnectionEventArgs>(this.InterfaceConnectionsRefreshing, this, e);
                                }

                                //start clear system
                                using (WaitFormHelper waitFormHelper = new WaitFormHelper(this.parentWindow, 
                                                                                            Point.Empty, 
                                                                                            torneTec.PlatformManagement.FeatureProvider.Properties.Resources.IDS_CLEARING_SYSTEM))
                                {
                                    waitFormHelper.ShowWaitForm(200);

                                    // If ClearSystem throws, FinishTransaction and the Refreshed
                                    // event are skipped, while the wait form and the transaction
                                    // helper are still disposed.
                                    pom.ClearSystem();
                                    result = true;

                                    taHelper.FinishTransaction();
                                }

                                // This event is raised inside the transaction helper's using
                                // block, after FinishTransaction, so listeners can reconnect once
                                // the clear has been committed.
                                if (this.InterfaceConnectionsRefreshed != null)
                                {
                                    DynamicDelegateInvoker.InvokeEvent<RefreshInterfaceConnectionEventArgs>(this.InterfaceConnectionsRefreshed, this, e);
                                }
                            }
                        }
                    }
                }
            }
            finally 
            {
                SetWaitCursor(false);
            }

            return result;
        }

        void seekerTasks_Finished(object sender, EventArgs e)
        {
            try
            {
                this.FinishRefreshInterfaceConnection(this.lastRefreshedConnectionTypes);
            }
            finally
            {
                IPlatformSeekerTasks tasks = this.FeatureManager.GetPlatformObjectAccess() as IPlatformSeekerTasks;
                if (tasks != null)
                {
                    tasks.Finished -= new EventHandler<EventArgs>(this.seekerTasks_Finished);
                }
            }
        }

        /// <summary>
        /// Notifies listeners that a connection refresh has finished: first the provider's
        /// Refreshed event with the given types, then the coordinator's event, and then it clears
        /// lastRefreshedConnectionTypes. The wait cursor is shown while the handlers run.
        /// </summary>
        private void FinishRefreshInterfaceConnection(IEnumerable<InterfaceConnectionType> connectionTypes)
        {
            try
            {
                SetWaitCursor(true);

                //Now inform other things about refresh (ev. add here a transaction)
                if (this.InterfaceConnectionsRefreshed != null)
                {
                    // New event arguments are built here instead of reusing those from the
                    // Refreshing event, so handlers receive the types passed in, which may be null
                    // once the field has been cleared.
                    RefreshInterfaceConnectionEventArgs e = new RefreshInterfaceConnectionEventArgs();
                    e.ConnectionTypes = connectionTypes;
                    DynamicDelegateInvoker.InvokeEvent(this.InterfaceConnectionsRefreshed, this, e);
                }

                IPlatformManagementCoordinatorInternal _coordinatorInternal = this.FeatureManager.Coordinator as IPlatformManagementCoordinatorInternal;
                if (_coordinatorInternal != null)
                {
                    _coordinatorInternal.RaiseInterfaceConnectionRefreshedEvent(this, null);
                }

                // The field is cleared only after both notifications have been sent; if a handler
                // throws, the old types remain stored.
                this.lastRefreshedConnectionTypes = null;
            }
            finally 
            {
                SetWaitCursor(false);
            }
        }

        /// <summary>
        /// Returns true, if a measurement is running.
        /// </summary>
        /// <returns>True, if running.</returns>
        private bool MeasurementRunning()
        {
            IGlobalStateProvider globalState = this.FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderGlobaleStateManager) as IGlobalStateProvider;

            if (globalState != null)
            {
                int state = 0;
                globalState.GetGlobalState(torneTec.InterfaceDefinitions.PlatformManagement.GlobalState.Measurement, out state);
                // Only the online-measurement-running state counts as running; any other
                // measurement state, or a missing global state provider, gives false.
                return ((int)torneTec.PlatformManagement.Automation.MeasurementState.OnlineMeasRun == state);
            }

            return false;
        }

        /// <summary>
        /// Returns whether the aboslute state is active or not.
        /// </summary>
        /// <returns>True, if active. Otherwise false.</returns>
        private bool IsOnlineStateActive()
        {
            bool isActive = false;

            IGlobalStateProvider globalState = this.FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderGlobaleStateManager) as IGlobalStateProvider;

            if (globalState != null)
            {
                int state = 0;
                globalState.GetGlobalState(torneTec.InterfaceDefinitions.PlatformManagement.GlobalState.OnlineState, out state);

                // A missing state provider leaves the result false, so the transaction check does
                // not block when the feature is absent.
                isActive = (state == (int)OnlineState.Online);
            }

            return isActive;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Creates an instance
        /// </summary>
        /// <param name="featureManager"></param>
        /// <param name="configuration"></param>
        /// <returns></returns>
        public override bool Create(object featureManager, object configuration)
        {
            if (!base.Create(featureManager, configuration))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public override long VerifyConfiguration()
        {
            // Any non-zero result from the base class is reported as 2 instead of being passed
            // through; zero stays zero.
            if (base.VerifyConfiguration() != 0)
            {
                return 2L;
            }
            return 0L;
        }

        /// <summary>
        /// Gets the SubModuleNumber. 
        /// </summary>
        protected override int SubModuleNumber
        {
            // The number is parsed from a resource string on every get, so a non-numeric resource
            // would throw a FormatException here.
            get { return int.Parse(torneTec.PlatformManagement.FeatureProvider.Properties.Resources.IDS_SUBMODULENUMBER); }
        }

        /// <summary>
        /// When this method is called, the component can take its connections
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
        {
            ((ICommandManager)this.FeatureManager.Coordinator.CommandManager).Register((CommandId)RefreshInterfaceConnectionsCommand, this);
            ((ICommandManager)this.FeatureManager.Coordinator.CommandManager).Register((CommandId)RefreshPlatformManagementCommand, this);
            ((ICommandManager)this.FeatureManager.Coordinator.CommandManager).Register((CommandId)ClearSystemCommand, this);


            // Both the cursor manager and the parent window depend on the service provider; if it
            // is null, both fields stay null and the operations run without a cursor or an owner
            // window.
            ISpServiceProvider serviceProvider = ServiceProviderHelper.ServiceProvider;
            if (serviceProvider != null)
            {
                // Services are looked up by interface GUID and cast with "as", so a missing or
                // mismatched service yields null instead of an exception.
                this.cursorManager = serviceProvider.GetService(typeof(IDSWaitCursorManager).GUID) as IDSWaitCursorManager;

                IComponentServices components = serviceProvider.GetService(typeof(IComponentServices).GUID) as IComponentServices;

                if (components != null)
                {
                    this.parentWindow = new NativeWindowWrapper(components.ApplicationWindow);
                }
            }

            //connect to transaction
            ITransactionStateEvents taEvents = this.FeatureManager as ITransactionStateEvents;
            // The transaction-state handlers are attached here so they can veto Refresh and
            // Attached transactions when the state changes to Requested;
            // RemoveComponentConnections detaches them again.
            if (taEvents != null)
            {
                taEvents.TransactionStateChanging += new EventHandler<TransactionStateEventArgs>(this.taEvents_TransactionStateChanging);
                taEvents.TransactionStateChanged += new EventHandler<TransactionStateEventArgs>(this.taEvents_TransactionStateChanged);
            }

            //connect to context menu provider
            IContextMenuProvider2 contextMenuProvider = this.FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderContextmenuProvider) as IContextMenuProvider2;
            if (contextMenuProvider != null)
            {
                XmlDocument doc = new XmlDocument();
                // The menu definition is loaded from a resource string; malformed XML would throw
                // an XmlException and stop the rest of this connection step, including the base
                // call.
                doc.LoadXml(Properties.Resources.RefreshPlatformConfigurationMenuItem);
                contextMenuProvider.AddGlobalMenuEntries(doc, this);
            }

            //call base class method
            base.ConnectToOtherComponents(sender, e);
        }

        /// <summary>
        /// When this method is called, source component must remove its connections 
        /// to other components.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void RemoveComponentConnections(object sender, ComponentStateEventArgs e)
        {
            ((ICommandManager)this.FeatureManager.Coordinator.CommandManager).Unregister((CommandId)RefreshInterfaceConnectionsCommand, this);
            ((ICommandManager)this.FeatureManager.Coordinator.CommandManager).Unregister((CommandId)RefreshPlatformManagementCommand, this);
            ((ICommandManager)this.FeatureManager.Coordinator.CommandManager).Unregister((CommandId)ClearSystemCommand, this);

            //disconnect from transaction
            ITransactionStateEvents taEvents = this.FeatureManager as ITransactionStateEvents;

            // Command and transaction registrations are removed before the base class call,
            // mirroring the order used when connecting.
            if (taEvents != null)
            {
                taEvents.TransactionStateChanging -= new EventHandler<TransactionStateEventArgs>(this.taEvents_TransactionStateChanging);
                taEvents.TransactionStateChanged -= new EventHandler<TransactionStateEventArgs>(this.taEvents_TransactionStateChanged);
            }

            //call base class method
            base.RemoveComponentConnections(sender, e);
        }

        #endregion

        #region implements IXDeskCommand

        /// <summary>
        /// Executes the command specified by itemID.
        /// </summary>
        /// <param name="itemId"></param>
        public void OnCommand(int itemId)
        {
            // The command path runs interactively (silent false) and never forces a driver reset,
            // so a seeker refusal leads to the confirmation dialog.
            if (itemId == RefreshInterfaceConnectionsCommand)
            {
                // The message context lasts for the whole refresh, so the messages submitted while
                // it runs are grouped under the start-refresh message.
                using (this.MessageWrapper.CreateContext(new torneTec.PlatformManagement.FeatureProvider.Messages.IDS_START_REFRESHIC()))
                {
                    List<InterfaceConnectionType> connectionTypes = new List<InterfaceConnectionType>();
                    connectionTypes.Add(InterfaceConnectionType.Hardware);
                    connectionTypes.Add(InterfaceConnectionType.OfflineSimulation);
                    RefreshInterfaceConnectionsInternal(connectionTypes, false, false);
                }
            }
            else if (itemId == RefreshPlatformManagementCommand)
            {
                // The full platform refresh ignores connection types, so null is passed.
                RefreshPlatformManagementInternal(null, false);
            }
            else if (itemId == ClearSystemCommand)
            {
                // Interactive clear: silent is false and forceDriverReset is false, as in the
                // refresh command above.
                ClearSystemInternal(false, false);
            }
        }

        /// <summary>
        /// Gets the menu item status.
        /// </summary>
        /// <param name="itemId"></param>
        /// <param name="itemEnable"></param>
        /// <param name="itemCheck"></param>
        /// <param name="itemRadio"></param>
        /// <param name="itemText"></param>
        public void OnUpdateCommandUi(int itemId, out bool itemEnable, out int itemCheck, out bool itemRadio, out string itemText)
        {
            // The three registered commands are always enabled, with no check of measurement or
            // online state; those checks happen later, when the transaction is requested.
            if (itemId == RefreshInterfaceConnectionsCommand)
            {
                itemEnable = true;
            }
            else if (itemId == RefreshPlatformManagementCommand)
            {
                itemEnable = true;
            }
            else if (itemId == ClearSystemCommand)
            {
                itemEnable = true;
            }
            else
            {
                // An unknown id is reported as disabled instead of throwing.
                itemEnable = false;
            }
            
            // The remaining outputs are fixed: no check mark, no radio style, and null text so the
            // host keeps its own label.
            itemCheck = 0;
            itemRadio  = false;
            itemText = null;
        }

        #endregion

        #region implements IRefreshInterfaceConnectionProvider

        /// <summary>
        /// Raised before a connection refresh or clear and again afterwards through
        /// InterfaceConnectionsRefreshed; both are invoked through DynamicDelegateInvoker with the
        /// connection types concerned.
        /// </summary>
        public event EventHandler<RefreshInterfaceConnectionEventArgs> InterfaceConnectionsRefreshing;
        public event EventHandler<RefreshInterfaceConnectionEventArgs> InterfaceConnectionsRefreshed;

        event EventHandler<RefreshInterfaceConnectionEventArgs> IRefreshInterfaceConnectionProvider.PlatformManagementRefreshing
        {
            add { }
            remove { }
        }

        event EventHandler<RefreshInterfaceConnectionEventArgs> IRefreshInterfaceConnectionProvider.PlatformManagementRefreshed
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Performs a refresh interface connections.
        /// </summary>
        /// <param name="connectionTypes"></param>
        /// <returns>True if the Refresh interface connections operation succeeds, otherwise false.</returns>
        public bool RefreshInterfaceConnections(IEnumerable<InterfaceConnectionType> connectionTypes)
        {
            // This overload never forces a driver reset, so a refusing seeker makes the silent
            // refresh fail and submit the other-applications error.
            return this.RefreshInterfaceConnections(connectionTypes, false);
        }

        public bool RefreshInterfaceConnections(IEnumerable<InterfaceConnectionType> connectionTypes, bool forceDriverReset)
        {
            // Public callers always run silently; whether a refusal is overridden depends only on
            // forceDriverReset.
            return this.RefreshInterfaceConnectionsInternal(connectionTypes, true, forceDriverReset);
        }
        /// <summary>
        /// Performs a refresh platform management.
        /// </summary>
        /// <param name="connectionTypes"></param>
        /// <returns>True if the Refresh platform management operation succeeds, otherwise false.</returns>
        public bool RefreshPlatformManagement(IEnumerable<InterfaceConnectionType> connectionTypes)
        {
            // Runs the platform refresh silently, so the transaction helper receives silent true.
            return this.RefreshPlatformManagementInternal(connectionTypes, true);
        }

        /// <summary>
        /// Clears the hardware and offline simulation.
        /// </summary>
        /// <returns>True if the Clear system operation succeeds, otherwise false.</returns>
        public bool ClearSystem(bool forceDriverReset)
        {
            // Silent like the other public entry points; forceDriverReset decides whether a seeker
            // refusal aborts the clear.
            return ClearSystemInternal(true, forceDriverReset);
        }
        #endregion

        #region event handler

        void taEvents_TransactionStateChanging(object sender, TransactionStateEventArgs e)
        {
            // Only Attached and Refresh transactions, which are the types this provider's clear
            // and refresh requests use, are checked; every other transaction type passes through
            // untouched.
            if (e.Transaction == TransactionType.Attached || e.Transaction == TransactionType.Refresh)
            {
                // All checks run when the state is about to change to Requested, so a veto stops
                // the transaction before it starts.
                if (e.NewValue == TransactionState.Requested)
                {
                    //check for running measurements and absolutestate
                    if (this.MeasurementRunning())
                    {
                        // A running measurement vetoes the request and returns at once, without
                        // the online check or the disconnect question.
                        this.MessageWrapper.Submit(new Messages.IDS_RESETDD_NOTPOSSIBLE());
                        e.Cancel = true;
                        return;
                    }
                    else if (this.IsOnlineStateActive())
                    {
                        // The online-state message and veto are skipped when another handler has
                        // already cancelled; in that case execution falls through to the
                        // connected-platform check.
                        if (e.Cancel == false)
                        {
                            this.MessageWrapper.Submit(new Messages.IDS_RESETDD_NOTPOSSIBLE2());
                            e.Cancel = true;
                            return;
                        }
                    }

                    //check for connected 
                    IExperimentPlatformAccess epa = this.FeatureManager.GetFeature("AddPlatform") as IExperimentPlatformAccess;
                    // The experiment platforms come from a feature looked up by name; without it,
                    // no disconnect question is asked.
                    if (epa != null)
                    {
                        // Only root-scope platforms are considered as candidates for the
                        // disconnect question.
                        IEnumerable<IPlatformObject> connected = epa.GetPlatforms(ExperimentPlatformAccessScope.Root);

                        //filter all connected platforms, which are present in hardware configuration currently
                        Func<IPlatformObject, bool> predicate = x =>
                                                               {
                                                                   // A platform counts as connected if it has an
                                                                   // assigned platform through IPlatformAssignment2.
                                                                   IPlatformAssignment2 pa = x as IPlatformAssignment2;
                                                                   bool isConnected = pa != null && pa.AssignedPlatform != null;
                                                                   if (!isConnected)
                                                                   {
                                                                       IBasePlatform basePlatform = x as IBasePlatform;
                                                                       if (basePlatform != null)
                                                                       {
                                                                           IPlatformObjectManager2 pom2 = this.FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager2;
                                                                           // Without an assignment, a base platform counts as
                                                                           // connected only if the manager knows a seeker for
                                                                           // it and its ConnectionState equals Connected.
                                                                           if (pom2 != null && pom2.GetSeeker(x) != null)
                                                                           {
                                                                               object stateObject = basePlatform.GetPlatformState(PlatformStates.ConnectionState);
                                                                               // Equals on the enum value compares against the
                                                                               // boxed state object, so a null or differently typed
                                                                               // state simply counts as not connected.
                                                                               isConnected = ConnectionState.Connected.Equals(stateObject);
                                                                           }
                                                                       }
                                                                   }
                                                                   
                                                                   return isConnected;
                                                               };
                        // Where is lazy, so the predicate runs again each time the sequence is
                        // enumerated, once for Any and once for the loop below.
                        connected = connected.Where(predicate);


                        if (connected.Any())
                        {
                            // The list of names starts with a line break, and each quoted name is
                            // followed by one; for example, platforms A and B give "\n'A'\n'B'\n".
                            string concatenatedPlatformNames = "\n";

                            foreach (IPlatformObject platform in connected)
                            {
                                concatenatedPlatformNames += "'" + platform.PoDisplayName + "'" + "\n";
                            }

                            DialogResult userSelection = (DialogResult)this.MessageWrapper.Submit(new Messages.QuestDisconnectWhenContinue(concatenatedPlatformNames));
                            // Only an explicit No cancels. Any other dialog result keeps the
                            // decision made so far.
                            e.Cancel = e.Cancel || (userSelection == DialogResult.No);
                        }
                    }
                }
            }
        }

        void taEvents_TransactionStateChanged(object sender, TransactionStateEventArgs e)
        {
        }
        #endregion

        #region IContextMenuInvoke Members
        /// <summary>
        /// returns if the menu item is enabled or disabled
        /// </summary>
        /// <param name="source"></param>
        /// <param name="nodeType"></param>
        /// <param name="platformName"></param>
        /// <param name="menuCommand"></param>
        /// <param name="menuItemId"></param>
        /// <returns></returns>
        public bool GetMenuItemEnabled(object source, string nodeType, string platformName, int menuCommand, int menuItemId)
        {
            bool returnValue = false;

            // Menu command 34 is the only command this provider enables in the context menu; every
            // other command is reported as disabled.
            if (menuCommand == 34)
            {
                returnValue = true;
            }

            return returnValue;
        }

        /// <summary>
        /// returns the menu item text
        /// </summary>
        /// <param name="nodeType"></param>
        /// <param name="platformName"></param>
        /// <param name="menuCommand"></param>
        /// <param name="menuItemId"></param>
        /// <returns></returns>
        public string GetMenuItemText(string nodeType, string platformName, int menuCommand, int menuItemId)
        {
            string text = null;
            
            // Returns the refresh-platforms label for command 34 and null for any other command.
            if (menuCommand == 34)
            {
                text = torneTec.PlatformManagement.FeatureProvider.Properties.Resources.IDS_REFRESHPLATFORMS;
            }

            return text;
        }

        /// <summary>
        /// Invokes the desired function
        /// </summary>
        /// <param name="nodeType"></param>
        /// <param name="platformName"></param>
        /// <param name="lMenuCommand"></param>
        /// <param name="lMenuItemId"></param>
        public void InvokeMenuCommand(string nodeType, string platformName, long lMenuCommand, long lMenuItemId)
        {
            // The menu command arrives as a long and is compared with the same value 34 that
            // GetMenuItemEnabled and GetMenuItemText use. It starts the interactive full platform
            // refresh, as the command path does.
            if(lMenuCommand == 34)
            {
                RefreshPlatformManagementInternal(null, false);
            }
        }

        #endregion
        #region Fields (2)

        /// <summary>
        /// Holds the progress activity id of a running platform refresh; -1 means no activity is
        /// attached. It is shared between RefreshPlatformManagementInternal, which sets and resets
        /// it, and the two seeker event handlers, which use it only while it is not -1.
        /// </summary>
        private int refreshPDCActivity = -1;

        #endregion Fields

        #region Nested classes

        /// <summary>
        /// Forwards both the advanced and the simple progress interfaces to the feature named
        /// "ProgressbarProvider". Each call is a no-op when that provider is null, and attach
        /// returns -1 while detach returns true in that case. Disposal clears the reference, so
        /// calls made after Dispose become no-ops as well.
        /// </summary>
        internal class ProgressHelper: DisposableClass, IAdvancedProgressProvider, ISimpleProgressProvider
        {
            public ProgressHelper(IFeatureManager featureManager)
            {
                // The direct cast lets a null feature through, but a feature of another type
                // throws InvalidCastException in the constructor.
                this.progressProvider = (IAdvancedProgressProvider)featureManager.GetFeature("ProgressbarProvider");
            }

            protected override void Dispose(bool disposing)
            {
                // Dropping the reference makes every forwarded call after disposal a no-op instead
                // of reaching the provider.
                this.progressProvider = null;
                base.Dispose(disposing);
            }

            private IAdvancedProgressProvider progressProvider;

            #region IAdvancedProgressProvider Members

            public int AttachToGlobalActivity(int globalActivityID, int componentID, string description, int stepcount)
            {
                if (this.progressProvider != null)
                {
                    return this.progressProvider.AttachToGlobalActivity(globalActivityID, componentID, description, stepcount);
                }

                // -1 is the same no-activity value that refreshPDCActivity uses, so callers can
                // detect a missing provider without further checks.
                return -1;
            }

            public int AttachToGlobalActivity(int globalActivityID, string description, int stepcount)
            {
                if (this.progressProvider != null)
                {
                    return this.progressProvider.AttachToGlobalActivity(globalActivityID, description, stepcount);
                }

                return -1;
            }

            public void ChangeDescription(int activityID, string description)
            {
                if (this.progressProvider != null)
                {
                    this.progressProvider.ChangeDescription(activityID, description);
                }
            }

            public void ChangeGlobalTitle(string title)
            {
                if (this.progressProvider != null)
                {
                    this.progressProvider.ChangeGlobalTitle(title);
                }
            }

            public void CloseAdvancedProgressbar()
            {
                if (this.progressProvider != null)
                {
                    this.progressProvider.CloseAdvancedProgressbar();
                }
            }

            public bool DetachFromGlobalActivity(int cookie)
            {
                if (this.progressProvider != null)
                {
                    return this.progressProvider.DetachFromGlobalActivity(cookie);
                }
                // Detaching is reported as successful when no provider exists, because there is
                // nothing to detach.
                return true;
            }

            public void Progress(int activityID, int absProgress)
            {
                if (this.progressProvider != null)
                {
                    this.progressProvider.Progress(activityID, absProgress);
                }
            }

            public bool StartNewGlobalProgress(string title, int id)
            {
                if (this.progressProvider != null)
                {
                    this.progressProvider.StartNewGlobalProgress(title, id);
                }
                return false;
            }

            public void Step(int activityID, int numberOfSteps)
            {
                if (this.progressProvider != null)
                {
                    this.progressProvider.Step(activityID, numberOfSteps);
                }
            }

            #endregion

            #region ISimpleProgressProvider Members

            public void ChangeDescription(string description)
            {
                // The simple interface is obtained by a cast on each call, so these members work
                // only if the provider also implements ISimpleProgressProvider and otherwise do
                // nothing.
                ISimpleProgressProvider progressProvider = this.progressProvider as ISimpleProgressProvider;
                if (progressProvider != null)
                {
                    progressProvider.ChangeDescription(description);
                }
            }

            public void ChangeTitle(string title)
            {
                ISimpleProgressProvider progressProvider = this.progressProvider as ISimpleProgressProvider;
                if (progressProvider != null)
                {
                    progressProvider.ChangeTitle(title);
                }
            }

            public void CloseProgressbar()
            {
                ISimpleProgressProvider progressProvider = this.progressProvider as ISimpleProgressProvider;
                if (progressProvider != null)
                {
                    progressProvider.CloseProgressbar();
                }
            }

            public void Progress(int absProgress)
            {
                ISimpleProgressProvider progressProvider = this.progressProvider as ISimpleProgressProvider;
                if (progressProvider != null)
                {
                    progressProvider.Progress(absProgress);
                }
            }

            public bool StartNewGlobalProgress(string title, string description)
            {
                ISimpleProgressProvider progressProvider = this.progressProvider as ISimpleProgressProvider;
                if (progressProvider != null)
                {
                    progressProvider.StartNewGlobalProgress(title, description);
                }
                return false;
            }

            #endregion
        }
        #endregion Nested classes
    }
}
