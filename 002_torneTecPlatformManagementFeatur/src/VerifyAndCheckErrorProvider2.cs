/*
 * Runs verification and error checking over registered platforms, either as a loop on a dedicated
 * STA background thread or as a single pass on the caller's thread. Starting the loop creates a
 * cancellation source and hands its token to DoVerifyAndCheckError, which repeatedly calls the
 * private VerifyAndCheckError and then waits VerifyInterval milliseconds on the token's wait
 * handle. When clib-based platforms are supported, each loop run creates one bus and one network
 * clib access manager, passes the right one to each platform by its connection type, and disposes
 * both when the loop ends. Enable, Dispose and the start of write, load or start transactions stop
 * the loop; the end of such a transaction restarts it if the provider is enabled. _syncObject is
 * held for the whole loop and re-entered by each pass.
 */
using torneTec;
using torneTec.DataAccessInterface;
using torneTec.Common.MessageHandler.MessageWrapper;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.ClibAccess;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement;
using torneTec.PlatformManagement.FeatureProvider.Messages;
using torneTec.PlatformManagement.FeatureProvider.Properties;
using torneTec.PlatformManagement.Foundation.Utils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;


namespace torneTec.PlatformManagement.FeatureProvider
{
    public sealed class VerifyAndCheckErrorProvider2 : VerifyAndCheckErrorProviderBase, IVerifyCheckErrorProvider
    {
        
        /// <summary>
        /// Milliseconds waited between passes. Cancelling the token ends the wait early, so
        /// stopping does not have to wait out the full interval.
        /// </summary>
        private int _verifyInterval = 1000;
        /// <summary>
        /// DoVerifyAndCheckError holds this lock for its whole loop, including the waits.
        /// VerifyAndCheckError takes it again on the same thread, which works because Monitor locks
        /// are reentrant.
        /// </summary>
        private object _syncObject = new object();
        // Set only around the one-shot run on the caller's thread, so a background loop on its own
        // thread never sees it.
        [ThreadStatic]
        private static bool _singlePass;

        #region Public Properties

        /// <summary>
        /// Gets the verify interval in ms. Indicates the time between verifies also if no changes occurred.
        /// </summary>
        /// <value>The verify interval.</value>
        public int VerifyInterval
        {
            get { return _verifyInterval; }
            set { _verifyInterval = value; }
        }
        /// <summary>
        /// Task for the running background loop. StopVerifyAndCheckError sets it back to null, and
        /// a one-shot pass never sets it.
        /// </summary>
        public Task VerifyTask { get; set; }
        /// <summary>
        /// Non-null while a loop or a one-shot pass owns a token. The public single-pass method
        /// runs only while this is null.
        /// </summary>
        public CancellationTokenSource VerifyCancellationTokenSource { get; set; }
        /// <summary>
        /// Incremented once at the start of each DoVerifyAndCheckError run, before the clib
        /// managers are created, so each run's session names carry a new number.
        /// </summary>
        public int TaskCounter { get; set; }
        #endregion //Public Properties

        #region Private Methods

        /// <summary>
        /// Create clib wrapper for the connection type.
        /// </summary>
        /// <param name="connectionType">connection type.</param>
        private IClibAccessManagement CreateClibAccessManagement(ConnectionType connectionType)
        {
            // Returns null if the factory cannot be made, if Create returns null, or if Create or
            // Initialize throws ClibAccessException. The factory is always disposed here, while a
            // returned manager belongs to the caller, who must dispose it.
            IClibAccessManagement clibAccessManagement = null;
            IClibAccessWrapperFactory clibAccessWrapperFactory = ((FeatureManager as IObjectFactory).
              CreateFromQualifiedName<IClibAccessWrapperFactory>(ObjectFactoryTypeNames.ClibAccessWrapperFactory, false,
              null)) as IClibAccessWrapperFactory;
            //If the clibAccessWrapperFactory object is created successfully, verify and check error based on clib wrapper.
            if (clibAccessWrapperFactory != null)
            {
                try
                {
                    clibAccessManagement = clibAccessWrapperFactory.Create();
                    if (clibAccessManagement != null)
                    {
                        try
                        {
                            int pid = Process.GetCurrentProcess().Id;
                            // The session name is the process id padded to at least four digits,
                            // then "V", then the counter padded to three digits. For example, pid
                            // 812 and counter 5 give "0812V005".
                            clibAccessManagement.Initialize(String.Format("{0:D4}V{1:D3}", pid, TaskCounter),
                              connectionType);                            
                        }
                        catch (ClibAccessException e)
                        {
                            //Handle the DSPAPI error code to convert to meaningful message
                            string message = String.Format(Resources.IDS_MESSAGE_EXCEPTION2, e.JalrenorErrorCode);
                            // A manager that fails to initialize is reported, disposed and
                            // replaced by null. The caller then skips clib verification for this
                            // connection type instead of using a half-initialized manager.
                            MessageWrapper.Submit(new IDS_EXCEPTION(message));
                            //release clib Api accessor
                            (clibAccessManagement as IDisposable)?.Dispose();
                            clibAccessManagement = null;
                        }
                    }
                }
                catch (ClibAccessException e)
                {
                    //Handle the DSPAPI error code to convert to meaningful message
                    string message = String.Format(Resources.IDS_MESSAGE_EXCEPTION2, e.JalrenorErrorCode);
                    // Catches failures thrown by Create itself. Exceptions of any other type still
                    // reach the finally block and then propagate to the caller.
                    MessageWrapper.Submit(new IDS_EXCEPTION(message));
                }
                finally
                {
                    //release accessor
                    (clibAccessWrapperFactory as IDisposable)?.Dispose();
                    clibAccessWrapperFactory = null;
                }
            }
            return clibAccessManagement;
        }

        /// <summary>
        /// Do the VerifyAndCheckError task. Check error for all platform if there is any changes.
        /// </summary>
        /// <param name="obj">Object></param>
        /// <returns>verify and check error task state. always returns 0 currently.</returns>
        private int DoVerifyAndCheckError(object obj)
        {
            // obj must be a boxed CancellationToken, or the cast below throws. The method always
            // returns 0, which the STA helper passes on as the task result.
            lock (_syncObject)
            {
                // The incremented counter is read later by CreateClibAccessManagement to build the
                // session names.
                int verifyAndCheckErrorTaskCounter = TaskCounter++;
                CancellationToken token = (CancellationToken)obj;
                // A token that is already cancelled ends the run before any clib manager is
                // created.
                if (token.IsCancellationRequested)
                {
                    return 0;
                }
                if (AreClibBasedPlatformsSupported)
                {
                    // for 2020-B
                    IClibAccessManagement clibMgmtBus = CreateClibAccessManagement(ConnectionType.Bus);
                    IClibAccessManagement clibMgmtNet = CreateClibAccessManagement(ConnectionType.Network);
                    try
                    { 
                        // Disposed ends the loop after the current pass even if no cancellation
                        // was requested.
                        while (!Disposed) 
                        {
                            try
                            {
                                if (token.IsCancellationRequested)
                                {
                                    break;
                                }
                                // Bus platforms get the bus manager, and every other connection
                                // type gets the network manager. Either may be null if its
                                // creation failed.
                                VerifyAndCheckError(PlatformFilter, conType => ConnectionType.Bus == conType ? clibMgmtBus : clibMgmtNet,
                                    () => { return token.IsCancellationRequested; });
                                // The flag is thread-static, so it is true only on the thread
                                // running the public one-shot call. A background loop therefore
                                // never stops here.
                                if (_singlePass)
                                {
                                    break;
                                }
                                // The wait returns as soon as the token is cancelled, and the
                                // check at the top of the next iteration then leaves the loop.
                                token.WaitHandle.WaitOne(VerifyInterval);
                            }
                            catch (ObjectDisposedException)
                            {
                                // A disposed cancellation source or handle ends the loop quietly
                                // instead of being reported.
                                break;
                            }
                            catch (Exception ex)
                            {
                                //Add exception message to message browser
                                string message = String.Format(Resources.IDS_MESSAGE_EXCEPTION, ex.Message);
                                // The error is reported and the loop continues. Because the
                                // exception skipped the wait, the next pass starts without delay.
                                MessageWrapper.Submit(new IDS_EXCEPTION(message));
                            }
                        }                              
                    }
                    finally
                    {
                        //release clib Api accessors
                        (clibMgmtBus as IDisposable)?.Dispose();
                        clibMgmtBus = null;
                        (clibMgmtNet as IDisposable)?.Dispose();
                        clibMgmtNet = null;
                    }
                }
                else
                {
                    while (!Disposed)
                    {
                        try
                        {
                            if (token.IsCancellationRequested)
                            {
                                break;
                            }
                            // Without clib support no manager exists, so the getter always yields
                            // null.
                            VerifyAndCheckError(PlatformFilter, conType => null,
                                            () => { return token.IsCancellationRequested; });
                            if (_singlePass)
                            {
                                break;
                            }
                            token.WaitHandle.WaitOne(VerifyInterval);
                        }
                        catch (Exception ex)
                        {
                            //Add exception message to message browser
                            string message = String.Format(Resources.IDS_MESSAGE_EXCEPTION, ex.Message);
                            MessageWrapper.Submit(new IDS_EXCEPTION(message));
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Verify and check error. 
        /// </summary>
        /// <param name="platformFilter">platform filter whic indicates verify the provided platforms only.</param>
        /// <param name="clibMgmtGetter">clib wrapper accessor method.</param>
        /// <param name="isCanceledGetter">cancellation token checker</param>
        ///
        private void VerifyAndCheckError(Predicate<IPlatformObject> platformFilter,
            Func<ConnectionType, IClibAccessManagement> clibMgmtGetter,
            Func<bool> isCanceledGetter)
        {
            // A null filter falls back to the PlatformFilter property.
            if (platformFilter == null)
            {
                platformFilter = PlatformFilter;
            }
            // Counts passes. Enable resets it to zero whenever verification is switched on.
            CheckErrorCounter++;
            // If the platform object access does not implement IPlatformObjectManager2, the pass
            // does nothing.
            IPlatformObjectManager2 poAccess = FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager2;

            if (poAccess != null)
            {
                // Both queries are copied into lists so each is evaluated once per pass. The
                // second list holds only registered platform objects that implement
                // IPlatformVerification, and the filter does not apply to it.
                var registeredPlatforms =
                    new List<IPlatformObject>(poAccess.GetRegisteredPlatforms(platformFilter.Invoke));
                var platformObjects =
                    new List<IPlatformObject>(poAccess.GetPlatformObjects(PlatformObjectType.RegisteredPlatform,
                    po => po is IPlatformVerification));
                // When both lists are empty, the pass ends without creating the message browser.
                if (registeredPlatforms.Any() || platformObjects.Any())
                {
                    //If the messagebrowser hasn't been created, so create it first
                    if (VerifyMessageBrowser == null)
                    {
                        try
                        {
                            CreateMessageBrowser();
                        }
                        catch (Exception e)
                        {
                            MessageWrapper.Submit(new IDS_EXCEPTION(Resources.IDS_MESSAGE_EXCEPTION3));
                            // The failure is reported and then rethrown, which ends this pass. The
                            // calling loop reports the exception again and carries on.
                            throw e;
                        }
                    }
                    lock (_syncObject)
                    {
                        // Cancellation is checked again after the lock is taken, so a stop
                        // requested while waiting for the lock skips the whole pass.
                        if (!isCanceledGetter())
                        {
                            TLSMessageWrapper messageWrapper =
                            new TLSMessageWrapper(PlatformManagementConstants.s_PlatformManagement,
                            SubModuleNumber, PlatformManagementConstants.GetComponentName());
                            if (messageWrapper != null)
                            {
                                messageWrapper.SetParentWindowHandle(Win32OwnerWindow);
                            }
                            // DisplayDialogs is the default, and the settings provider's
                            // DisplayPlatformMessageDialogs overrides it when that feature is
                            // available.
                            bool displayMessageBrowserDialog = DisplayDialogs;
                            // get display flag
                            IPlatformManagementSettingsInternal platformManagementSettingsProvider = null;
                            platformManagementSettingsProvider = FeatureManager.GetFeature(PlatformManagementConstants.PlatformManagementSettingsProvider)
                              as IPlatformManagementSettingsInternal;
                            if (platformManagementSettingsProvider != null)
                            {
                                displayMessageBrowserDialog = platformManagementSettingsProvider.DisplayPlatformMessageDialogs;
                            }
                            // Collects the clib bus platforms that are verified first. The final
                            // step excludes them, so each registered platform is verified only
                            // once per pass.
                            var tempPlatforms = new List<IPlatformObject>();
                            //brings the DP targets in front of the UMTS targets as they may be referenced.
                            if (AreClibBasedPlatformsSupported)
                            {
                                // for 2020B
                                IEnumerable<IPlatformObject> busPlatformsQuery = registeredPlatforms.
                                    Where(x =>
                                    {
                                        IPlatformSeeker seeker = poAccess.GetSeeker(x);
                                        // Only platforms whose seeker reports the XilDp driver
                                        // type join this group. A platform with no seeker is left
                                        // for the final step.
                                        return seeker != null && seeker.DriverType == (int)DriverType.XilDp;
                                    });
                                tempPlatforms.AddRange(busPlatformsQuery.OrderBy(x => x.ProvidedPlatformType, new PlatformTypeComparer()));
                                if (tempPlatforms.Any() && !isCanceledGetter())
                                {
                                    // One dictionary is reused for every platform, and its two
                                    // entries are overwritten each time. Verifiers read the key
                                    // strings exactly as spelled here.
                                    IDictionary<string, object> configuration = new Dictionary<string, object>();
                                    // With dialogs enabled, a lazy context is created with the
                                    // show functor and the message browser. Otherwise a plain
                                    // context is created with a callback that always returns
                                    // false. Disposing the context at the end of the block closes
                                    // it after every platform in the group.
                                    using (IContext context = displayMessageBrowserDialog ?
                                          messageWrapper.CreateLazyContext(new ParentDisconnected(),
                                          ShowMessageBrowserFunctor, VerifyMessageBrowser) : messageWrapper.CreateContext(new ParentDisconnected(), true,
                                          (useReportMode, existingContext) => false))
                                    {
                                        foreach (IPlatformObject po in tempPlatforms)
                                        {
                                            if (isCanceledGetter())
                                            {
                                                break;
                                            }
                                            IAdvancedPlatformVerification avp = po as IAdvancedPlatformVerification;
                                            // Platforms without the ClibAccessConnectionType
                                            // information are skipped in this group and are not
                                            // verified later either, because they stay in
                                            // tempPlatforms.
                                            if (avp != null &&
                                               (po as IPlatformInformation).HasPlatformInformation(
                                               PlatformInformation.ClibAccessConnectionType))
                                            {
                                                ConnectionType conType = (ConnectionType)(po as IPlatformInformation).
                                                       GetPlatformInformation(PlatformInformation.ClibAccessConnectionType);
                                                // A null manager, because its creation failed or
                                                // clib support is absent, means the platform is
                                                // skipped without a message.
                                                IClibAccessManagement clibMgmt = clibMgmtGetter(conType);
                                                if (clibMgmt != null)
                                                {
                                                    configuration["ClibAccessManagement"] = clibMgmt;
                                                    configuration["CancellationFuntor"] = isCanceledGetter;
                                                    avp.Verify(configuration);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // The device coordinator pass runs only when a coordinator exists and
                            // at least one registered platform object implements
                            // IPlatformVerification.
                            if (!isCanceledGetter() && DeviceCoordinatorProvider != null)
                            {
                                // for 2020-A
                                if (platformObjects.Any())
                                {
                                    using (IContext context = displayMessageBrowserDialog ?
                                      messageWrapper.CreateLazyContext(new ParentDisconnected(),
                                      ShowMessageBrowserFunctor, VerifyMessageBrowser) : messageWrapper.CreateContext(new ParentDisconnected(), true,
                                      (useReportMode, existingContext) => false))
                                    {
                                        // The coordinator receives the open context and the
                                        // message wrapper, so its messages go to the same output
                                        // as the other steps.
                                        IDictionary<string, object> configuration = new Dictionary<string, object>();
                                        configuration.Add("ContextMessage", context);
                                        configuration.Add("TLSMessageWrapper",
                                            messageWrapper);
                                        DeviceCoordinatorProvider.Verify(configuration);
                                    }
                                }
                            }
                            if (!isCanceledGetter())
                            {
                                using (IContext context = displayMessageBrowserDialog ?
                                  messageWrapper.CreateLazyContext(new ParentDisconnected(), ShowMessageBrowserFunctor,
                                  VerifyMessageBrowser) : messageWrapper.CreateContext(new ParentDisconnected(), true,
                                  (useReportMode, existingContext) => false))
                                {
                                    // Registered platforms not handled in the clib group are
                                    // verified with no configuration. Cancellation is not checked
                                    // inside this loop, so once it starts it verifies every
                                    // remaining platform.
                                    IEnumerable<IPlatformObject> platformObjectsQuery = registeredPlatforms.Where(x => !tempPlatforms.Contains(x));
                                    foreach (IPlatformObject platformObject in platformObjectsQuery)
                                    {
                                        IAdvancedPlatformVerification avp = platformObject as IAdvancedPlatformVerification; 
                                        if (avp != null)
                                        {
                                            avp.Verify(null);
                                        }
                                    }
                                }
                            }
                        }
                    }//lock(_syncObject)
                }
            }
        }
        #endregion //Private Methods

        #region IVerifyCheckErrorProvider Members

        /// <summary>
        /// Calling with the current state does nothing. Otherwise any running loop is stopped
        /// first. Enabling succeeds only if the provider is initialized, and then it resets the
        /// pass counter and starts a new loop.
        /// </summary>
        public void Enable(bool enable)
        {
            if (enable != IsEnabled)
            {
                StopVerifyAndCheckError();
                IsEnabled = enable && IsInitialized;
                if (IsEnabled)
                {
                    CheckErrorCounter = 0;
                    StartVerifyAndCheckError();
                }
            }
        }

        /// <summary>
        /// Runs one synchronous pass on the caller's thread, and only when enabled, initialized and
        /// with no loop or other one-shot pass holding a token. The platformFilter argument is not
        /// read. Each pass uses the PlatformFilter property instead.
        /// </summary>
        public void VerifyAndCheckError(Predicate<IPlatformObject> platformFilter)
        {
            if (IsEnabled && IsInitialized)
            {
                if (VerifyCancellationTokenSource == null)
                {
                    // Storing the source in the property marks a pass as in progress, so a second
                    // call made during this pass does nothing.
                    using (var cancellationTokenSource = VerifyCancellationTokenSource = new CancellationTokenSource())
                    {
                        //Verify platforms for one time
                        _singlePass = true;
                        try
                        {
                            DoVerifyAndCheckError(VerifyCancellationTokenSource.Token);
                        }
                        finally
                        {
                            _singlePass = false;
                        }
                    }
                    // Cleared after disposal so that later start, stop and one-shot calls see that
                    // no pass is in progress.
                    VerifyCancellationTokenSource = null;
                }
            }
        }
        #endregion //IVerifyCheckErrorProvider Members

        #region Base Methods
        /// <summary>
        /// Runs the functor on a new STA thread and exposes its result or exception through a
        /// TaskCompletionSource. VerifyCancellationTokenSource must be set before this call,
        /// because the thread reads its token when it starts.
        /// </summary>
        private Task StartVerifyAndCheckErrorAsSTATask(Func<object, int> verifyFunctor)
        {
            var completionSource = new TaskCompletionSource<int>();
            var thread = new Thread(() =>
            {
                try
                {
                    completionSource.SetResult(verifyFunctor(VerifyCancellationTokenSource.Token));
                }
                catch (Exception exc)
                {
                    completionSource.SetException(exc);
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return completionSource.Task; //this is "marked" as STA thread
        }

        /// <summary>
        /// Does nothing until the provider is initialized. Stopping first ensures that only one
        /// background loop and one cancellation source exist at a time.
        /// </summary>
        protected override void StartVerifyAndCheckError()
        {
            if (IsInitialized)
            {
                StopVerifyAndCheckError();
                VerifyCancellationTokenSource = new CancellationTokenSource(); ;
                //Use background thread to avoid blocking
                VerifyTask = StartVerifyAndCheckErrorAsSTATask(DoVerifyAndCheckError);
                // The continuation is empty, so completion and faults are observed only by the
                // wait in StopVerifyAndCheckError.
                VerifyTask.ContinueWith((Task t, object obj) =>
                {
                    //Task is finished, either successfully or was cancelled
                }, null);
            }
        }

        /// <summary>
        /// Cancels and then waits at most 5000 ms. If a one-shot pass holds the source, VerifyTask
        /// is null, so the source is only cancelled and is left for that pass to dispose.
        /// </summary>
        protected override void StopVerifyAndCheckError()
        {
            if (VerifyCancellationTokenSource != null)
            {
                VerifyCancellationTokenSource.Cancel();
                if (VerifyTask != null)
                {
                    Stopwatch stopWatch = new Stopwatch();
                    stopWatch.Start();
                    try
                    {
                        //if we won't wait cancellation cannot work!
                        VerifyTask.Wait(5000);
                    }
                    catch (AggregateException ex)
                    {
                        // Only the first inner exception of the faulted task is reported.
                        Exception exToHandle = ex.InnerException;
                        if (exToHandle != null)
                        {
                            string message = string.Format(Resources.IDS_MESSAGE_EXCEPTION, exToHandle.Message);
                            MessageWrapper.Submit(new IDS_EXCEPTION(message));
                        }
                    }
                    finally
                    {
                        stopWatch.Stop();
                        VerifyTask = null;
                        // This cleanup runs even if the wait timed out. Because Cancel already
                        // ran, a loop that is still running leaves at its next cancellation check
                        // instead of using the disposed source.
                        VerifyCancellationTokenSource.Dispose();
                        VerifyCancellationTokenSource = null;
                    }
                }
            }
        }
        #endregion //Base Methods

        #region Transaction

        /// <summary>
        /// These transaction kinds stop verification as soon as they enter the Running state. All
        /// other states and kinds leave the loop untouched.
        /// </summary>
        protected override void TransactionStateChanging(TransactionStateEventArgs e)
        {
            switch (e.Transaction)
            {
                case TransactionType.Write:
                case TransactionType.Initialize:
                case TransactionType.Configure:
                case TransactionType.Load:
                case TransactionType.LoadFlash:
                case TransactionType.AuxJALRENORWrite:
                case TransactionType.Download:
                case TransactionType.Start:
                    {
                        if (e.NewValue == TransactionState.Running)
                        {
                            //Stop verication during transaction is running so we won't receive any
                            //error messages of other platforms
                            StopVerifyAndCheckError();
                        }
                    }
                    break;
                default:
                    //All others transactions will be ignored
                    break;
            }
        }

        /// <summary>
        /// Verification restarts after a successful or failed transaction of the same kinds, but
        /// only if enabled. StartVerifyAndCheckError also requires the provider to be initialized.
        /// </summary>
        protected override void TransactionStateChanged(TransactionStateEventArgs e)
        {
            switch (e.Transaction)
            {
                case TransactionType.Write:
                case TransactionType.Initialize:
                case TransactionType.Configure:
                case TransactionType.Load:
                case TransactionType.LoadFlash:
                case TransactionType.AuxJALRENORWrite:
                case TransactionType.Download:
                case TransactionType.Start:
                    {
                        if (e.NewValue == TransactionState.Successful || e.NewValue == TransactionState.Failed)
                        {
                            if (IsEnabled)
                            {
                                //Start verification when the current transaction has been finished
                                StartVerifyAndCheckError();
                            }
                        }
                    }
                    break;
                default:
                    //All others transactions will be ignored
                    break;
            }
        }

        #endregion //Transaction

        #region IDisposable Members

        /// <summary>
        /// The loop is stopped and its thread waited for before the base class disposes, and only
        /// on the first explicit dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && !Disposed)
            {
                StopVerifyAndCheckError();
            }
            base.Dispose(disposing);
        }

        #endregion //IDisposable Members
    }
}
