/*
 * Runs a recurring verify pass and a less frequent check-error pass over the registered platforms
 * and a device coordinator, and reports the results through message contexts that can open message
 * browser dialogs. The feature manager's lifecycle events start and stop a one-second timer, and
 * transaction events pause it while calibration, experiment software or calibration file loads are
 * running. Each timer tick, an Enable call or an outside caller goes through
 * VerifyAndCheckError(Predicate), which holds a lock for the whole pass. The pass verifies
 * master-driver platforms through shared Clib access wrappers, runs CheckError on every fifth
 * pass, and then verifies every other platform without properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Xml;
using torneTec.PlatformManagement.Foundation.Utils;
using torneTec.PlatformManagement.Foundation;

using torneTec.Common.Automation;
using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.MessageWrapper;

using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.ClibAccess;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>
    /// Feature provider that runs periodic verify and check-error passes over platforms; the flags
    /// below are shared between the timer thread, event handlers and public callers.
    /// </summary>
    public sealed class VerifyAndCheckErrorProvider : FeatureProviderBase, IVerifyCheckErrorProvider
    {
        /// <summary>
        /// Kept as a field but not used here; dialogs are marshalled through
        /// STAInvokerAccess.STAInvoker instead.
        /// </summary>
        private STAInvoker m_staInvoker = new STAInvoker();
        /// <summary>
        /// Configured default for showing dialogs; the settings provider can override it for the
        /// master-platform phase of a pass.
        /// </summary>
        private bool displayDialogs = true;
        /// <summary>
        /// Set by Enable; while false, CheckError runs on every pass instead of every fifth pass.
        /// </summary>
        private bool enabled = true;
        private System.Timers.Timer timer;
        /// <summary>
        /// Incremented once per pass and reset to 0 after a check; CheckError runs when it is a
        /// multiple of CHECK_ERR_INTERVAL_ITERATION.
        /// </summary>
        private int checkErrorCounter;
        /// <summary>
        /// Serializes whole passes, so a timer tick and a direct caller never verify at the same
        /// time.
        /// </summary>
        private readonly object verifyLock = new object();
        private const int CHECK_ERR_INTERVAL_ITERATION = 5;
        /// <summary>
        /// Read from configuration; the timer is only created when this is true, or after
        /// Enable(true) sets it.
        /// </summary>
        private bool startTimer = false;
        /// <summary>
        /// When true, timer ticks skip the pass but the timer keeps running; set by transactions,
        /// Stop and Enable.
        /// </summary>
        private bool suspendTimer = false;
        /// <summary>
        /// Decides whether a lazy context opens its message browser: true only when the context was
        /// submitted and its lowest reported dialog format is at or below MessageBrowser. The bool
        /// argument is not read.
        /// </summary>
        private System.Func<bool, IContext, bool> showMessageBrowserFunctor = (bShowBrowserDlgGlobal, context) =>
        {
            TLSExtendedContext extCtx = context as TLSExtendedContext;

            if (extCtx.IsSubmitted && extCtx.LowestReportedDialogFormat <= torneTec.Common.MessageHandler.DialogFormatIdentifier.MessageBrowser)
                return true;

            return false;
        };

        private IMessageHandler msgHandler;
        /// <summary>
        /// Browser used by the verify contexts; it is recreated whenever it is closed.
        /// </summary>
        private torneTec.Common.MessageHandler.IMessageBrowserDialog verifyMessageBrowser;
        /// <summary>
        /// Browser used by the check-error context; it is recreated whenever it is closed.
        /// </summary>
        private torneTec.Common.MessageHandler.IMessageBrowserDialog checkErrorMessageBrowser;
        /// <summary>
        /// Coordinator looked up when connecting to other components; after the platforms are
        /// handled, it gets a Verify call on every pass and a CheckError call on every fifth.
        /// </summary>
        private IAdvancedPlatformVerification deviceCoordinatorProvider;

        protected override int SubModuleNumber
        {
            // Parsed from the resource string on every read, so a value that is not an integer
            // throws here.
            get { return Int32.Parse(Properties.Resources.IDS_SUBMODULENUMBER); }
        }

        public override bool Create(object featureManager, object configuration)
        {
            // Startup and shutdown events are only wired when the feature manager provides them;
            // StartupCompleted and StartShutDown also start and stop the timer.
            IPlatformManagementInitializationEvents pmInitEvents = featureManager as IPlatformManagementInitializationEvents;

            if (pmInitEvents != null)
            {
                pmInitEvents.StartingUp += new EventHandler(pmInitializationEvents_StartingUp);
                pmInitEvents.ShuttingDown += new EventHandler(pmInitializationEvents_ShuttingDown);
            }

            // Configuration is read before anything else uses startTimer or displayDialogs.
            this.ReadConfiguration(configuration);
            msgHandler = MessageHandlerFactory.CreateMessageHandler(PlatformManagementConstants.s_PlatformManagement, SubModuleNumber, PlatformManagementConstants.GetComponentName());
            // The default filter accepts every platform; it is used when a caller passes a null
            // filter.
            PlatformFilter = (IPlatformObject po) => { return true; };
            return base.Create(featureManager, configuration);
        }

        /// <summary>
        /// Reads the StartTimer and ShowMessageDialogs child elements as integers, where any
        /// non-zero value means true. For example "1" gives true and "0" gives false, while text
        /// such as "true" throws FormatException. Comment nodes and unknown element names are
        /// ignored.
        /// </summary>
        private void ReadConfiguration(object configuration)
        {
            XmlElement node = configuration as XmlElement;

            if (node != null && node.HasChildNodes)
            {
                foreach (XmlNode child in node.ChildNodes)
                {
                    if (child.NodeType != System.Xml.XmlNodeType.Comment)
                    {
                        switch (child.Name)
                        {
                            case "StartTimer":
                                this.startTimer = Convert.ToBoolean(Int32.Parse(child.InnerText));
                                break;

                            case "ShowMessageDialogs":
                                this.displayDialogs = Convert.ToBoolean(Int32.Parse(child.InnerText));
                                break;
                        }
                    }
                }
            }
        }

        void pmInitializationEvents_StartingUp(object sender, EventArgs e)
        {
            this.StartVerifyAndCheckError();
        }

        void pmInitializationEvents_ShuttingDown(object sender, EventArgs e)
        {
            this.StopVerifyAndCheckError();
        }

        /// <summary>
        /// Subscribes to transaction events so the timer can pause during long transactions, and
        /// resolves the device coordinator once for all later passes.
        /// </summary>
        protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
        {
            (this.FeatureManager as ITransactionStateEvents).TransactionStateChanging += new EventHandler<TransactionStateEventArgs>(VerifyAndCheckErrorProvider_TransactionStateChanging);
            (this.FeatureManager as ITransactionStateEvents).TransactionStateChanged += new EventHandler<TransactionStateEventArgs>(VerifyAndCheckErrorProvider_TransactionStateChanged);

            // Null when the feature is missing or does not implement
            // IAdvancedPlatformVerification; the coordinator steps of a pass are then skipped.
            this.deviceCoordinatorProvider = this.FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderDeviceCoordinatorProvider) as IAdvancedPlatformVerification;
            base.ConnectToOtherComponents(sender, e);
        }

        protected override void RemoveComponentConnections(object sender, ComponentStateEventArgs e)
        {
            (this.FeatureManager as ITransactionStateEvents).TransactionStateChanging -= new EventHandler<TransactionStateEventArgs>(VerifyAndCheckErrorProvider_TransactionStateChanging);
            (this.FeatureManager as ITransactionStateEvents).TransactionStateChanged -= new EventHandler<TransactionStateEventArgs>(VerifyAndCheckErrorProvider_TransactionStateChanged);

            base.RemoveComponentConnections(sender, e);
        }

        /// <summary>
        /// When one of the four listed transactions enters InProgress, the timer is paused. Other
        /// transaction types leave the flag alone.
        /// </summary>
        private void VerifyAndCheckErrorProvider_TransactionStateChanging(object sender, TransactionStateEventArgs e)
        {
            switch (e.Transaction)
            {
                case TransactionType.DeviceCalibration:
                case TransactionType.ExperimentSoftware:
                case TransactionType.ExperimentSoftwareUnloadRealtimeApplication:
                case TransactionType.LoadCalibrationFiles:
                    if (e.NewValue == TransactionState.InProgress)
                        this.suspendTimer = true;
                    break;
            }
        }

        /// <summary>
        /// The pause ends when one of the same four transactions ends as Completed or Failed. The
        /// flag is a single bool, so the first of two overlapping transactions to end resumes
        /// ticks.
        /// </summary>
        private void VerifyAndCheckErrorProvider_TransactionStateChanged(object sender, TransactionStateEventArgs e)
        {
            switch (e.Transaction)
            {
                case TransactionType.DeviceCalibration:
                case TransactionType.ExperimentSoftware:
                case TransactionType.ExperimentSoftwareUnloadRealtimeApplication:
                case TransactionType.LoadCalibrationFiles:
                    if (e.NewValue == TransactionState.Completed || e.NewValue == TransactionState.Failed)
                        this.suspendTimer = false;
                    break;
            }
        }

        protected override void StartupCompleted(object sender, ComponentStateEventArgs e)
        {
            // StartVerifyAndCheckError is also called from the StartingUp event; its null check on
            // the timer keeps this second call from creating a second timer.
            this.StartVerifyAndCheckError();

            base.StartupCompleted(sender, e);
        }

        protected override void StartShutDown(object sender, ComponentStateEventArgs e)
        {
            this.StopVerifyAndCheckError();

            base.StartShutDown(sender, e);
        }

        /// <summary>
        /// Disables the timer while a pass runs, so a slow pass does not overlap the next
        /// one-second tick. Exceptions from the pass are discarded, and the timer is re-enabled in
        /// finally even after a failure.
        /// </summary>
        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (this.timer != null)
                this.timer.Enabled = false;

            try
            {
                if (!this.suspendTimer)
                    this.VerifyAndCheckError();
            }
            catch { }
            finally
            {
                if (this.timer != null)
                    this.timer.Enabled = true;
            }
        }

        /// <summary>
        /// Creates the auto-reset timer with a 1000 ms interval, only when startTimer is set and no
        /// timer exists yet.
        /// </summary>
        private void StartVerifyAndCheckError()
        {
            if (this.startTimer)
            {
                if (this.timer == null)
                {
                    this.timer = new System.Timers.Timer(1000);
                    this.timer.AutoReset = true;
                    this.timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
                    this.timer.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Sets the suspend flag first, so any tick that is already queued skips its pass, then
        /// stops and closes the timer.
        /// </summary>
        private void StopVerifyAndCheckError()
        {
            this.suspendTimer = true;
            if (this.timer != null)
            {
                this.timer.Stop();
                this.timer.Close();
            }
        }

        private void VerifyAndCheckError()
        {
            VerifyAndCheckError(PlatformFilter);
        }

        /// <summary>
        /// Runs on the STA thread: when called from another thread, it re-invokes itself there and
        /// returns. Each browser is created only if it is null, so the method can be called
        /// repeatedly.
        /// </summary>
        private void CreateMessageBrowser()
        {
            if (STAInvokerAccess.STAInvoker.InvokeRequired)
            {
                STAInvokerAccess.STAInvoker.Call(new STAInvoker.STACallWrapperVoid(CreateMessageBrowser));
                return;
            }
            
            if (this.verifyMessageBrowser == null)
            {
                this.verifyMessageBrowser = MessageDialogService.CreateMessageBrowserDialog();
                this.verifyMessageBrowser.MessageBrowser.ViewStyle = MessageBrowserViewStyle.Default;
                this.verifyMessageBrowser.Closed += new Action<IMessageBrowserDialog>(msgBrowser_BrowserClosing);
            }

            if (this.checkErrorMessageBrowser == null)
            {
                this.checkErrorMessageBrowser = MessageDialogService.CreateMessageBrowserDialog();
                this.checkErrorMessageBrowser.MessageBrowser.ViewStyle = MessageBrowserViewStyle.Default;
                this.checkErrorMessageBrowser.Closed += new Action<IMessageBrowserDialog>(msgBrowser_BrowserClosing);
            }
        }

        /// <summary>
        /// Detaches from the closed dialog, drops whichever reference points to it, and creates a
        /// replacement, so later passes always have a browser to report into.
        /// </summary>
        private void msgBrowser_BrowserClosing(IMessageBrowserDialog sender)
        {
            sender.Closed -= new Action<IMessageBrowserDialog>(msgBrowser_BrowserClosing);
            if (this.checkErrorMessageBrowser == sender)
                this.checkErrorMessageBrowser = null;

            if(this.verifyMessageBrowser == sender)
            this.verifyMessageBrowser = null;

            CreateMessageBrowser();
        }

        #region IVerifyCheckErrorProvider Members

        /// <summary>
        /// Enable(true) suspends the timer, resets the counter and runs one pass on the calling
        /// thread. Because the counter goes from 0 to 1, that pass skips CheckError unless it is
        /// already disabled. If no timer was configured, it then turns the timer on. In every case
        /// the method ends by setting suspend to the opposite of enabled, so Enable(false) pauses
        /// ticks without stopping the timer.
        /// </summary>
        public void Enable(bool enable)
        {
            this.enabled = enable;
            if (enable)
            {
                this.suspendTimer = true;
                this.checkErrorCounter = 0;

                this.VerifyAndCheckError();

                if (!startTimer)  
                {
                    this.startTimer = true;
                    StartVerifyAndCheckError();
                }
            }
            this.suspendTimer = !this.enabled;
        }

        /// <summary>
        /// Runs one full pass: verify and check-error phases for master-driver platforms and the
        /// coordinator, then a verify of the remaining platforms. A null filter falls back to
        /// PlatformFilter.
        /// </summary>
        public void VerifyAndCheckError(Predicate<IPlatformObject> platformFilter)
        {
            if (this.verifyMessageBrowser == null)
                this.CreateMessageBrowser();

            if (platformFilter == null)
                platformFilter = PlatformFilter;

            // Counts the pass before the lock is taken; with the timer every second, CheckError
            // runs roughly every five seconds.
            System.Threading.Interlocked.Increment(ref this.checkErrorCounter);

            IPlatformObjectManager2 poAccess = this.FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager2;

            if (poAccess != null)
            {
                // The platforms returned here feed both the master phases and the closing phase
                // for the remaining platforms.
                IEnumerable<IPlatformObject> allPlatformObjects = poAccess.GetRegisteredPlatforms(platformFilter.Invoke);

                lock (this.verifyLock)
                {
                    // Keeps only platforms whose seeker reports the Master driver type. Platforms
                    // without a seeker are left out.
                    IEnumerable<IPlatformObject> tempParentPOs = allPlatformObjects.Where(x =>
                    {
                        IPlatformSeeker seeker = poAccess.GetSeeker(x);
                        return (seeker != null && (seeker as IPlatformSeeker).DriverType == (int)torneTec.DataAccessInterface.DriverType.Master);
                    });

                    // Materialized so the seeker lookup runs once and the later Contains checks
                    // test a fixed list.
                    List<IPlatformObject> tempPlatforms = new List<IPlatformObject>(tempParentPOs);

                    // Only used to decide whether the master phases run; the coordinator itself
                    // comes from deviceCoordinatorProvider.
                    IEnumerable<IPlatformObject> coordinatorProviders = poAccess.GetPlatformObjects(PlatformObjectType.FeatureProvider, (po) =>
                        {
                            return ((po as IPlatformVerification) != null);
                        });

                    var msgWrapper = new TLSMessageWrapper(PlatformManagementConstants.s_PlatformManagement, this.SubModuleNumber, PlatformManagementConstants.GetComponentName());
                    if (tempPlatforms.Any() || coordinatorProviders.Any())
                    {
                        // The factory and the wrappers it creates live only for this pass and are
                        // disposed in the finally block below.
                        IClibAccessWrapperFactory factory = (this.FeatureManager as IObjectFactory).CreateFromQualifiedName<IClibAccessWrapperFactory>(ObjectFactoryTypeNames.ClibAccessWrapperFactory);
                        IClibAccessManagement xmcdAccess = null;
                        IClibAccessManagement usbAccess = null;

                        // One dictionary is reused for every platform, and its
                        // ClibAccessManagement entry is overwritten for each one.
                        Dictionary<string, object> properties = new Dictionary<string, object>();
                        // The settings provider, when present, overrides the configured flag, but
                        // only for the two master phases.
                        bool displayDialogs = this.displayDialogs;

                        IPlatformManagementSettingsInternal settings = this.FeatureManager.GetFeature(PlatformManagementConstants.PlatformManagementSettingsProvider) as IPlatformManagementSettingsInternal;
                        if (settings != null)
                        {
                            displayDialogs = settings.DisplayPlatformMessageDialogs;
                        }

                        try
                        {
                            IComponentServices service = ServiceProviderAccess.GetType<IComponentServices>();
                            if (service != null)
                                msgWrapper.SetParentWindowHandle(new NativeWindowWrapper(service.ApplicationWindow));

                            // With dialogs, the lazy context reports into the verify browser when
                            // showMessageBrowserFunctor allows it; without dialogs, a plain
                            // context collects the messages.
                            using (var ctxVerify = displayDialogs ? msgWrapper.CreateLazyContext(new Messages.ParentDisconnected(), this.showMessageBrowserFunctor, verifyMessageBrowser) : msgWrapper.CreateContext(new Messages.ParentDisconnected()))
                            {
                                // Only platforms implementing IAdvancedPlatformVerification are
                                // verified. One wrapper is created on first need for ClibOverXmcd
                                // and one for every other connection type, and each is shared by
                                // all platforms of its kind.
                                foreach (var platform in tempPlatforms)
                                {
                                    IClibAccessManagement clibAccess = null;

                                    IAdvancedPlatformVerification advPlatformVerif = platform as IAdvancedPlatformVerification;

                                    if (advPlatformVerif != null)
                                    {
                                        // A platform without ClibConnectionType information gets a
                                        // null ClibAccessManagement entry.
                                        if ((platform as IPlatformInformation).HasPlatformInformation(PlatformInformation.ClibConnectionType))
                                        {
                                            ConnectionType connType = (ConnectionType)(platform as IPlatformInformation).GetPlatformInformation(PlatformInformation.ClibConnectionType);
                                            if (connType == ConnectionType.ClibOverXmcd)
                                            {
                                                if (xmcdAccess == null)
                                                {
                                                    xmcdAccess = factory.Create();
                                                    xmcdAccess.Initialize("Verify", connType);
                                                }
                                                clibAccess = xmcdAccess;
                                            }
                                            else
                                            {
                                                if (usbAccess == null)
                                                {
                                                    usbAccess = factory.Create();
                                                    usbAccess.Initialize("Verify", connType);
                                                }
                                                clibAccess = usbAccess;
                                            }
                                        }

                                        properties["ClibAccessManagement"] = clibAccess;
                                        advPlatformVerif.Verify(properties);
                                    }
                                }
                                if (this.deviceCoordinatorProvider != null)
                                {
                                    IDictionary<string, object> context = new Dictionary<string, object>();
                                    // The coordinator receives the open context and the wrapper,
                                    // so its messages are grouped under the same parent.
                                    context.Add("ContextMessage", ctxVerify);
                                    context.Add("TLSMessageWrapper", msgWrapper);

                                    deviceCoordinatorProvider.Verify(context);
                                }
                            }

                            // The check-error phase reuses the wrappers created in the verify
                            // phase. A kind whose wrapper was never created there hands null to
                            // its platforms.
                            using (var ctxCheckError = displayDialogs ? msgWrapper.CreateLazyContext(new Messages.ParentCheckErrorMessages(), this.showMessageBrowserFunctor, checkErrorMessageBrowser) : msgWrapper.CreateContext(new Messages.ParentCheckErrorMessages()))
                            {
                                foreach (var platform in tempPlatforms)
                                {
                                    IClibAccessManagement clibAccess = null;

                                    IAdvancedPlatformVerification advPlatformVerif = platform as IAdvancedPlatformVerification;

                                    if (advPlatformVerif != null)
                                    {
                                        if ((platform as IPlatformInformation).HasPlatformInformation(PlatformInformation.ClibConnectionType))
                                        {
                                            ConnectionType connType = (ConnectionType)(platform as IPlatformInformation).GetPlatformInformation(PlatformInformation.ClibConnectionType);
                                            if (connType == ConnectionType.ClibOverXmcd)
                                            {
                                                clibAccess = xmcdAccess;
                                            }
                                            else
                                            {
                                                clibAccess = usbAccess;
                                            }
                                        }
                                        properties["ClibAccessManagement"] = clibAccess;


                                        // Example: on passes one to four the counter is 1 to 4, so
                                        // the check is skipped. On pass five, 5 % 5 == 0,
                                        // CheckError runs and the counter resets to 0. Because 0 %
                                        // 5 == 0, every later platform in the same pass and the
                                        // coordinator are checked too.
                                        if (this.checkErrorCounter % VerifyAndCheckErrorProvider.CHECK_ERR_INTERVAL_ITERATION == 0 || !this.enabled)
                                        {
                                            // Each platform's check-error messages are nested
                                            // under a parent message carrying its PoName.
                                            using (msgWrapper.CreateContext(new torneTec.PlatformManagement.FeatureProvider.Messages.ParentCheckErrorMessage(platform.PoName)))
                                            {
                                                advPlatformVerif.CheckError(properties);
                                                checkErrorCounter = 0;
                                            }
                                        }
                                    }
                                }

                                if (this.deviceCoordinatorProvider != null)
                                {
                                    // Uses the same counter test as the platforms, so the
                                    // coordinator is still checked every fifth pass even when no
                                    // platform reset the counter.
                                    if (this.checkErrorCounter % VerifyAndCheckErrorProvider.CHECK_ERR_INTERVAL_ITERATION == 0 || !this.enabled)
                                    {
                                        IDictionary<string, object> context = new Dictionary<string, object>();
                                        context.Add("ContextMessage", ctxCheckError);
                                        context.Add("TLSMessageWrapper", msgWrapper);

                                        deviceCoordinatorProvider.CheckError(context);
                                    }
                                }
                            }
                        }
                        finally
                        {
                            // The wrappers and the factory are disposed here even when a verify or
                            // check throws, and only when they implement IDisposable.
                            IDisposable disp = xmcdAccess as IDisposable;
                            if (disp != null)
                                disp.Dispose();

                            xmcdAccess = null;

                            disp = usbAccess as IDisposable;
                            if (disp != null)
                                disp.Dispose();

                            usbAccess = null;

                            disp = factory as IDisposable;
                            if (disp != null)
                                disp.Dispose();

                            factory = null;
                        }
                    }

                    // Platforms not in the master list get Verify(null) with no properties. They
                    // are never checked for errors, and this phase runs even when there are no
                    // master platforms. The branch is chosen by the configured field, not by the
                    // settings override.
                    if (this.displayDialogs)
                    {
                        using (var ctxOthers = msgWrapper.CreateLazyContext(new Messages.ParentDisconnected(), this.showMessageBrowserFunctor, verifyMessageBrowser))
                        {
                            IEnumerable<IPlatformObject> otherPlatforms = allPlatformObjects.Where(x =>
                            {
                                return !tempPlatforms.Contains(x);
                            });

                            foreach (IPlatformObject po in otherPlatforms)
                            {
                                IAdvancedPlatformVerification advPlatformVerification = po as IAdvancedPlatformVerification;
                                if (advPlatformVerification != null)
                                {
                                    advPlatformVerification.Verify(null);
                                }
                            }
                        }
                    }
                    else
                    {
                        using (var ctxOthers = msgWrapper.CreateContext(new Messages.ParentDisconnected()))
                        {
                            IEnumerable<IPlatformObject> otherPlatforms = allPlatformObjects.Where(x =>
                            {
                                return !tempPlatforms.Contains(x);
                            });

                            foreach (IPlatformObject po in otherPlatforms)
                            {
                                IAdvancedPlatformVerification advPlatformVerification = po as IAdvancedPlatformVerification;
                                if (advPlatformVerification != null)
                                {
                                    advPlatformVerification.Verify(null);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Default filter for timer-driven passes and for null filters; set to accept all platforms
        /// in Create.
        /// </summary>
        public Predicate<IPlatformObject> PlatformFilter { get; set; }
        #endregion

        #region IDisposable Members
        /// <summary>
        /// The timer is unhooked and disposed only on an explicit dispose. The browser handlers are
        /// detached in both cases, so a closed dialog no longer calls back to recreate itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && !this.Disposed)
            {
                // Disposing of this component
                this.msgHandler = null;
                if (this.timer != null)
                {
                    this.timer.Enabled = false;
                    this.timer.Elapsed -= new ElapsedEventHandler(timer_Elapsed);
                    this.timer.Dispose();
                    this.timer = null;
                }
            }

            if (this.verifyMessageBrowser != null)
            {
                this.verifyMessageBrowser.Closed -= new Action<IMessageBrowserDialog>(msgBrowser_BrowserClosing);
                this.verifyMessageBrowser = null;
            }

            if (this.checkErrorMessageBrowser != null)
            {
                this.checkErrorMessageBrowser.Closed -= new Action<IMessageBrowserDialog>(msgBrowser_BrowserClosing);
                this.checkErrorMessageBrowser = null;
            }

            base.Dispose(disposing); // Disposing of children
        }
        #endregion
    }
}
