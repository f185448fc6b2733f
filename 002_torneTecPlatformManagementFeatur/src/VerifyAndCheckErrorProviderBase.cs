namespace torneTec.PlatformManagement.FeatureProvider {
    using System;
    using System.Linq;

    using Foundation = torneTec.PlatformManagement.Foundation;
    using MessageHandling = torneTec.PlatformManagement.MessageHandling;
    using Utils = torneTec.PlatformManagement.Foundation.Utils;

    using Interface = torneTec.InterfaceDefinitions.PlatformManagement;

    using MessageHandler = torneTec.Common.MessageHandler;

    using InterfaceDefinitions = torneTec.InterfaceDefinitions.PlatformManagement;
    using InternalInterface = torneTec.InterfaceDefinitions.PlatformManagement.Internal;


    using Automation;
    using BasicControls;

    using System.Xml;




    using torneTec.Common.MessageHandler;
    using torneTec.Common.MessageHandler.MessageWrapper;
    using torneTec.InterfaceDefinitions.PlatformManagement;
    using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
    using torneTec.PlatformManagement.Foundation.Utils;
    using torneTec.PlatformManagement.MessageHandling;
    using torneTec.PlatformManagement.Automation;

    /// <summary>
    /// Base for providers that start and stop a periodic verification once the platform management
    /// has started up, and stop it again on shutdown. The subclass supplies the actual start, stop
    /// and transaction handling; this class handles configuration, event wiring and the message
    /// browser.
    /// </summary>
    public abstract class VerifyAndCheckErrorProviderBase : Foundation.FeatureProviderBase {

        #region Private members

        private MessageHandler.IMessageHandler msgHandler = null;
        private InternalInterface.IAdvancedPlatformVerification _deviceCoordinatorProvider;
        private bool _isInitialized = false;
        private bool _isEnabled;
        private bool _areClibBasedPlatformsSupported;
        private int _checkErrorCounter = 0;
        /// <summary>
        /// Number of iterations between error checks; only the constant is defined here, and its
        /// use is left to subclasses.
        /// </summary>
        protected const int CHECK_ERR_INTERVAL_ITERATION = 5;

        #endregion

        #region Abstract/ Protected methods

        /// <summary>
        /// Called when the transaction state is changing.
        /// </summary>
        /// <param name="e">Data for the <see cref="Interface.TransactionStateEventArgs.TransactionStateChanging"/> event.</param>
        protected abstract void TransactionStateChanging(TransactionStateEventArgs e);

        /// <summary>
        /// Called when the transaction state is changed.
        /// </summary>
        /// <param name="e">Data for the <see cref="Interface.TransactionStateEventArgs.TransactionStateChanged"/> event.</param>
        protected abstract void TransactionStateChanged(TransactionStateEventArgs e);

        /// <summary>
        /// Starts the verify and check error mechanism.
        /// </summary>
        protected abstract void StartVerifyAndCheckError();

        /// <summary>
        /// Stops the verify and check error mechanism.
        /// </summary>
        protected abstract void StopVerifyAndCheckError();

        #endregion

        #region Public members
        /// <summary>
        /// Gets or sets whether the provider is using class-B APIs to query the platforms.
        /// </summary>
        /// <value><c>true</c> if the provider is using class-B APIs; otherwise, <c>false</c></value>
        public bool AreClibBasedPlatformsSupported {
            get { return _areClibBasedPlatformsSupported; }
            private set { _areClibBasedPlatformsSupported = value; }
        }

        #endregion

        #region Protected members
        /// <summary>
        /// Gets or sets whether the provider is enabled.
        /// </summary>
        /// <value><c>true</c> if the provider is enabled; otherwise, <c>false</c></value>
        public bool IsEnabled {
            get { return _isEnabled; }
            set { _isEnabled = value; }
        }

        /// <summary>
        /// Gets or sets the provider of the PC-Link device coordinator.
        /// </summary>
        /// <value>The PC-Link device coordinator provider</value>
        protected InternalInterface.IAdvancedPlatformVerification DeviceCoordinatorProvider {
            get { return _deviceCoordinatorProvider; }
            private set { _deviceCoordinatorProvider = value; }
        }

        /// <summary>
        /// Decides for displaying the message browser.
        /// </summary>
        /// <seealso cref="MessageHandler.IMessageBrowserDialog"/>
        protected Func<bool, MessageHandler.MessageWrapper.IContext, bool> ShowMessageBrowserFunctor {
            get { return this._showMessageBrowserFunctor; }
        }
        /// <summary>
        /// <para>Considered where possible.
        /// If <c>true</c>, a message dialog can be displayed.</para>
        /// </summary>
        public bool DisplayDialogs { get; private set;}
        /// <summary>
        /// Gets or sets the check error counter.
        /// </summary>
        protected int CheckErrorCounter {
            get { return _checkErrorCounter; }
            set {
                _checkErrorCounter = value;
            }
        }
        /// <summary>
        /// Contains whether the verification has already been initialized/ started.
        /// </summary>
        protected bool IsInitialized {
            get { return _isInitialized; }
            private set { _isInitialized = value; }
        }

        /// <summary>
        /// Displays verify-error messages to the user.
        /// </summary>
        /// <seealso cref="torneTec.Common.MessageHandler.IMessageBrowserDialog"/>
        protected IMessageBrowserDialog VerifyMessageBrowser { get; private set; }
        public System.Windows.Forms.IWin32Window Win32OwnerWindow { get; private set; }

        #endregion

        #region IFeature Members

        /// <summary>
        /// Subclasses can hook the actual case.
        /// </summary>
        protected override int SubModuleNumber {
            get {
                // Throws if the resource string is not a valid integer, so the resource must hold
                // a plain number.
                return int.Parse(Properties.Resources.IDS_SUBMODULENUMBER);
            }
        }
        /// <summary>
        /// Reads the configuration and sets if timer should start during application lifetime.
        /// </summary>
        /// <param name="featureManager">The feature manager that created this object.</param>
        /// <param name="configuration">The configuration element from the component configuration file.</param>
        /// <returns>The method returns true, if the feature was successfully created; otherwise false.</returns>
        public override bool Create(object featureManager, object configuration /*XmlElement*/) {
            // The lifecycle events are only subscribed when the feature manager offers them;
            // without them, verification starts only through StartupCompleted.
            IPlatformManagementInitializationEvents pminitEvents = featureManager as IPlatformManagementInitializationEvents;
            if (pminitEvents != null) {
                pminitEvents.StartingUp += this.pmInitializationEvents_StartingUp;
                pminitEvents.ShuttingDown += this.pmInitializationEvents_ShuttingDown;
                pminitEvents.StartupFinished += this.pmInitializationEvents_StartupFinished;
                pminitEvents.ShutdownFinished += this.pmInitializationEvents_ShutdownFinished;
            }
            // Handle the configuration file/ attributes
            this.ReadConfiguration(configuration);

            this.msgHandler = MessageHandlerFactory.CreateMessageHandler(PlatformManagementConstants.s_PlatformManagement,
              this.SubModuleNumber, PlatformManagementConstants.GetComponentName());


            // The default filter accepts every platform object; subclasses or callers can narrow
            // it later.
            PlatformFilter = (po) => true;
            return base.Create(featureManager, configuration);
        }
        /// <summary>
        /// Reads the corresponding section of the app-config-file and sets some attributes for the instance.
        /// </summary>
        /// <param name="configuration">The configuration element from the component configuration file.</param>
        private void ReadConfiguration(object configuration /*XmlElement*/) {
            XmlElement documentElement = configuration as XmlElement;
            // A null or non-XML configuration, or one without children, leaves both flags at
            // false, so the timer never starts and no dialog is created.
            if ((documentElement != null) && (documentElement.HasChildNodes)) {
                foreach (XmlNode subNode in documentElement.ChildNodes) {
                    // Comment nodes are skipped so that they cannot reach int.Parse; any other
                    // unknown element is ignored by the switch.
                    if (subNode.NodeType != System.Xml.XmlNodeType.Comment) {
                        switch (subNode.Name) {
                            // The values are parsed as integers: "0" gives false and any other
                            // number gives true. Text such as "true" throws a FormatException from
                            // int.Parse.
                            case "StartTimer":
                                // Start timer during application lifetime
                                this._isEnabled = Convert.ToBoolean(int.Parse(subNode.InnerText));
                                break;
                            case "ShowMessageDialogs":
                                // Possibility to deactivate the message Dialog
                                this.DisplayDialogs = Convert.ToBoolean(int.Parse(subNode.InnerText));
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Connects the component to other components and registers event handlers.
        /// </summary>
        /// <param name="sender">The object that fires the method call.</param>
        /// <param name="e">The event data for this event.</param>
        protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e) {
            // Messages, Message Browsing
            (FeatureManager as ITransactionStateEvents).TransactionStateChanging -= this.VerifyAndCheckErrorProvider_TransactionStateChanging;
            (FeatureManager as ITransactionStateEvents).TransactionStateChanged -= this.VerifyAndCheckErrorProvider_TransactionStateChanged;
            (FeatureManager as ITransactionStateEvents).TransactionStateChanging += this.VerifyAndCheckErrorProvider_TransactionStateChanging;
            (FeatureManager as ITransactionStateEvents).TransactionStateChanged += this.VerifyAndCheckErrorProvider_TransactionStateChanged;
            // The result is null when the feature is missing or does not implement
            // IAdvancedPlatformVerification, so users of DeviceCoordinatorProvider must check for
            // null.
            this._deviceCoordinatorProvider = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderDeviceCoordinatorProvider) as InternalInterface.IAdvancedPlatformVerification;

            // Sets AreClibBasedPlatformsSupported to true if any registered class object uses the
            // ClassB driver. This is computed again at StartupFinished, so the later value wins.
            if (FeatureManager.GetPlatformObjectAccess() is IPlatformObjectManager2 pom) {
                var platformFilter = pom.GetPlatformObjects(PlatformObjectType.Class, po => true);
                if (!(platformFilter is null)) {
                    // Cast throws an InvalidCastException if any returned class object is not an
                    // IPlatformSeeker.
                    this.AreClibBasedPlatformsSupported = platformFilter.Cast<IPlatformSeeker>().Any(x => x.DriverType == (int)PlatformDriverType.ClassB);
                }
            }
            base.ConnectToOtherComponents(sender, e);
        }
        /// <summary>
        /// Disconnects the component from other components and un-registers event handlers.
        /// </summary>
        /// <param name="sender">The object that fires the method call.</param>
        /// <param name="e">The event data for this event.</param>
        protected override void RemoveComponentConnections(object sender, ComponentStateEventArgs e) {
            (FeatureManager as ITransactionStateEvents).TransactionStateChanging -= this.VerifyAndCheckErrorProvider_TransactionStateChanging;
            (FeatureManager as ITransactionStateEvents).TransactionStateChanged -= this.VerifyAndCheckErrorProvider_TransactionStateChanged;
            base.RemoveComponentConnections(sender, e);
        }

        /// <summary>
        /// Modifies the graphical user interface of this component.
        /// </summary>
        /// <param name="sender">The object that fires the method call.</param>
        /// <param name="e">The event data for this event.</param>
        protected override void InsertGUIElements(object sender, ComponentStateEventArgs e) {
            // Does nothing when a browser already exists or dialogs are disabled, so it is
            // harmless to call it both here and at StartingUp.
            CreateMessageBrowser();

            var componentServices = Foundation.Utils.ServiceProviderAccess.GetType<IComponentServices>() as IComponentServices;
            if (componentServices != null) {
                // The main application window is wrapped so it can serve as the owner of Windows
                // Forms dialogs. Win32OwnerWindow stays null when the component services are
                // unavailable.
                Win32OwnerWindow = new NativeWindowWrapper(componentServices.ApplicationWindow);
            }

            base.InsertGUIElements(sender, e);
        }



        /// <summary>
        /// This method is called when the startup process finished,
        /// thus everything should be initialized and started,
        /// which need the platform management to be locked (to become a start guard)
        /// </summary>
        /// <param name="sender">The object that fires the method call.</param>
        /// <param name="e">The event data for this event.</param>
        protected override void StartupCompleted(object sender, ComponentStateEventArgs e) {
            // IsInitialized is set before the start call, so the verification sees the provider as
            // initialized. This runs both here and in StartupFinished, so StartVerifyAndCheckError
            // can be called twice and has to tolerate that.
            this.IsInitialized = true;
            if (this.IsEnabled) {
                this.StartVerifyAndCheckError();
            }
            base.StartupCompleted(sender, e);
        }

        protected override void StartShutDown(object sender, ComponentStateEventArgs e) {
            // The verification is stopped before the dispatcher is stopped, so that no check posts
            // messages to a dispatcher that has already stopped.
            this.StopVerifyAndCheckError();
            MessageDispatcher.Stop();
            base.StartShutDown(sender, e);
        }

        #endregion

        #region Event Handlers
        /// <summary>
        /// Method is called when the initialization of the
        /// platform Management is started
        /// </summary>
        private void pmInitializationEvents_StartingUp(object sender, EventArgs e) {
            // These handlers are also attached in ConnectToStOtherComponents. Both paths remove an
            // existing registration before adding, so each handler stays registered once; the
            // ShuttingDown and RemoveComponentConnections paths each remove it.
            CreateMessageBrowser();
            (FeatureManager as ITransactionStateEvents).TransactionStateChanging -= this.VerifyAndCheckErrorProvider_TransactionStateChanging;
            (FeatureManager as ITransactionStateEvents).TransactionStateChanged -= this.VerifyAndCheckErrorProvider_TransactionStateChanged;
            (FeatureManager as ITransactionStateEvents).TransactionStateChanging += this.VerifyAndCheckErrorProvider_TransactionStateChanging;
            (FeatureManager as ITransactionStateEvents).TransactionStateChanged += this.VerifyAndCheckErrorProvider_TransactionStateChanged;
        }

        /// <summary>
        /// Method is called when the uninitialization of
        /// the platform Management is started
        /// </summary>
        private void pmInitializationEvents_ShuttingDown(object sender, EventArgs e) {
            (FeatureManager as ITransactionStateEvents).TransactionStateChanging -= this.VerifyAndCheckErrorProvider_TransactionStateChanging;
            (FeatureManager as ITransactionStateEvents).TransactionStateChanged -= this.VerifyAndCheckErrorProvider_TransactionStateChanged;

            // The ShuttingDown path repeats the stop sequence of StartShutDown, so both stop
            // methods can be called more than once.
            this.StopVerifyAndCheckError();
            MessageDispatcher.Stop();
        }

        /// <summary>
        /// Method is called when the uninitialization of the platform Management is ready
        /// </summary>
        private void pmInitializationEvents_ShutdownFinished(object sender, EventArgs e) {
        }
        /// <summary>
        /// Method is called when the initialization of the platform Management is ready
        /// </summary>
        private void pmInitializationEvents_StartupFinished(object sender, EventArgs e) {
            if (FeatureManager.GetPlatformObjectAccess() is IPlatformObjectManager2 pom) {
                var platformFilter = pom.GetPlatformObjects(PlatformObjectType.Class, po => true);
                if (!(platformFilter is null)) {
                    this.AreClibBasedPlatformsSupported = platformFilter.Cast<IPlatformSeeker>().Any(x => x.DriverType == (int)PlatformDriverType.ClassB);
                }
            }

            this.IsInitialized = true;
            if (this.IsEnabled) {
                this.StartVerifyAndCheckError();
            }
        }

        /// <summary>
        /// Fires when the tansaction state is changing.
        /// </summary>
        /// <param name="sender">The object that fires the method call.</param>
        /// <param name="e">The event data for this event.<see cref="Interface.TransactionStateEventArgs"/></param>
        private void VerifyAndCheckErrorProvider_TransactionStateChanging(object sender, TransactionStateEventArgs e) {
            this.TransactionStateChanging(e);
        }

        /// <summary>
        /// Fires when the tansaction state is changed.
        /// </summary>
        /// <param name="sender">The object that fires the method call.</param>
        /// <param name="e">The event data for this event.<see cref="Interface.TransactionStateEventArgs"/></param>
        private void VerifyAndCheckErrorProvider_TransactionStateChanged(object sender, TransactionStateEventArgs e) {
            this.TransactionStateChanged(e);
        }

        #endregion

        /// <summary>Gets or sets the filter for platform objects.</summary>
        public Predicate<IPlatformObject> PlatformFilter { get; set; }


        #region helpers
        /// <summary>
        /// Reseting the member <see cref="VerifyMessageBrowser"/>.
        /// </summary>
        /// <param name="msgBrowser">The sender of the calling.</param>
        private void msgBrowser_BrowserClosing(IMessageBrowserDialog msgBrowser) {
            // Unsubscribes first so the closed dialog no longer holds a reference to this
            // provider.
            msgBrowser.Closed -= this.msgBrowser_BrowserClosing;
            // The field is cleared only if it still points to the closed dialog, so a replacement
            // created in the meantime is not dropped.
            if (object.ReferenceEquals(this.VerifyMessageBrowser, msgBrowser)) {
                this.VerifyMessageBrowser = null;
            }

            // A fresh, hidden browser is created right away, so the next verify error has a dialog
            // to report into.
            CreateMessageBrowser();
        }


        /// <summary>
        /// Creates <see cref="VerifyMessageBrowser"/> if it does not exist
        /// and <see cref="DisplayDialogs"/> is <c>true</c>.
        /// </summary>
        protected void CreateMessageBrowser() {
            if (this.VerifyMessageBrowser == null) {
                if (this.DisplayDialogs) {
                    // The dialog is WPF or WinForms UI and has to be created on the STA thread.
                    // The call is marshalled there, and this invocation returns without creating
                    // anything itself.
                    if (Utils.STAInvokerAccess.STAInvoker.InvokeRequired) {
                        Utils.STAInvokerAccess.STAInvoker.Call(CreateMessageBrowser);
                        return;
                    }
                    this.VerifyMessageBrowser = MessageDialogService.CreateMessageBrowserDialog();
                    this.VerifyMessageBrowser.MessageBrowser.ViewStyle = MessageBrowserViewStyle.DialogView;
                    this.VerifyMessageBrowser.ShowCloseButton = true;
                    this.VerifyMessageBrowser.Closed += this.msgBrowser_BrowserClosing;
                }
            }
        }
        #endregion
        #region IDisposable Members

        protected override void Dispose(bool disposing) {
            // Only the message handler reference depends on the disposing flag. The browser is
            // detached even when called from a finalizer.
            if (disposing && !Disposed) {
                if (this.msgHandler != null) {
                    this.msgHandler = null;
                }
            }

            if (this.VerifyMessageBrowser != null) {
                // Unsubscribing before the field is cleared keeps the browser from calling back
                // into a disposed provider when it is closed later.
                this.VerifyMessageBrowser.Closed -= msgBrowser_BrowserClosing;
                this.VerifyMessageBrowser = null;
            }

            base.Dispose(disposing);
        }

        Func<bool, MessageHandler.MessageWrapper.IContext, bool> _showMessageBrowserFunctor = (bShowBrowserDlgGlobal,
        context) => {
            // A context that is not a TLSExtendedContext makes qTracer null, and the next line
            // then throws a NullReferenceException.
            var qTracer = context as Utils.TLSExtendedContext;

            // The browser is shown only for submitted contexts whose lowest reported dialog format
            // is 6 or below. The global flag bShowBrowserDlgGlobal is not considered.
            if ((qTracer.IsSubmitted)
                        && ((int)qTracer.LowestReportedDialogFormat <= 6))
                return true;

            return false;
        };

        #endregion
    }
}
