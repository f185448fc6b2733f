// Stand-in for the desktop application's feature manager: it creates the feature providers named
// in a feature configuration (<Features><Feature Name=".." Type="Type, Assembly">configuration
// XML</Feature></Features>), runs the component life cycle over them, routes command ids to the
// registered command targets and keeps what the providers put into menus and toolbars.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.Common.Foundation.BasicDataStructureInterfaces.TypeFactories;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace FeatureManagerStandIn
{
    public partial class FeatureManager : IFeatureManager, IObjectFactory, IComponentStateEvents, IAutomationEvents,
        IPlatformManagementInitializationEvents, ITransactionState, ICoordinator, IPlaformManagementEvents, IPlatformObjectEvents
    {
        private readonly Dictionary<string, IFeatureProvider> providers = new Dictionary<string, IFeatureProvider>();
        private readonly Dictionary<string, object> singletons = new Dictionary<string, object>();

        public FeatureManager()
        {
            CommandManager = new CommandManager();
            MenuManager = new MenuManager();
            ToolbarManager = new ToolbarManager();
            PlatformObjectManager = new PlatformObjectManager { Host = this };
        }

        public event EventHandler<ComponentStateEventArgs> OnConnectToOtherComponents;
        public event EventHandler<ComponentStateEventArgs> OnInsertGUIElements;
        public event EventHandler<ComponentStateEventArgs> OnStartupCompleted;
        public event EventHandler<ComponentStateEventArgs> OnStartShutDown;
        public event EventHandler<ComponentStateEventArgs> OnRemoveGUIElements;
        public event EventHandler<ComponentStateEventArgs> OnRemoveComponentConnections;
        public event EventHandler<ComponentStateEventArgs> OnShutDownRequest;
        public event Action AutomationStartUp;
        public event Action AutomationShutDown;
        public event EventHandler<PlatformObjectEventArgs> OnNewPlatformObject;
        public event EventHandler<PlatformObjectEventArgs> OnRemovePlatformObject;
        public event EventHandler<PlatformObjectEventArgs> OnRegisterPlatform;
        public event EventHandler<EventArgs> OnRecreate;
        public event EventHandler<EventArgs> OnUpdate;
        public event EventHandler<UpdatePlatformEventArgs> OnUpdateNode;
        public event EventHandler<PlatformTreeEventArgs> OnRemovePlatformTree;
        public event EventHandler<PlatformTreeEventArgs> OnCreatePlatformTree;
        public event EventHandler StartingUp;
        public event EventHandler ShuttingDown;
        public event EventHandler StartupFinished;
        public event EventHandler ShutdownFinished;

        public ICoordinator Coordinator => this;

        public string SelectedPlatform { get; set; }

        public CommandManager CommandManager { get; }

        public MenuManager MenuManager { get; }

        public ToolbarManager ToolbarManager { get; }

        ICommandManager ICoordinator.CommandManager => CommandManager;

        IMenuManager ICoordinator.MenuManager => MenuManager;

        IToolbarManager ICoordinator.ToolbarManager => ToolbarManager;

        public PlatformObjectManager PlatformObjectManager { get; }

        object ICoordinator.PlatformObjectManager => PlatformObjectManager;

        /// <summary>The product the providers run in.</summary>
        public string ProductContext { get; set; } = "ControlDesk 7.0";

        /// <summary>The transactions the host keeps (started by the providers or by others), by id.</summary>
        public Dictionary<Guid, ITransaction> Transactions { get; } = new Dictionary<Guid, ITransaction>();

        /// <summary>The help topics asked for, in order.</summary>
        public List<long> HelpRequests { get; } = new List<long>();

        /// <summary>Creates each feature of the configuration: its provider by type name, Create with the feature's XML, then VerifyConfiguration.</summary>
        public IList<string> LoadFeatures(XmlDocument features)
        {
            var failed = new List<string>();
            foreach (XmlElement feature in features.DocumentElement.SelectNodes("Feature"))
            {
                if (CreateFeature(feature.GetAttribute("Name"), feature.GetAttribute("Type"), feature) == null)
                {
                    failed.Add(feature.GetAttribute("Name"));
                }
            }

            return failed;
        }

        /// <summary>Creates one provider; null when its type is not found or it refuses its configuration.</summary>
        public IFeatureProvider CreateFeature(string name, string typeName, XmlNode configuration)
        {
            var provider = Factory.CreateObjectQualified<IFeatureProvider>(typeName);
            if (provider == null || !provider.Create(this, configuration) || provider.VerifyConfiguration() != (long)VerifyResult.vrOk)
            {
                return null;
            }

            providers[name] = provider;
            return provider;
        }

        /// <summary>Platform management starts: the providers connect, insert their GUI elements and hear that startup is complete.</summary>
        public void Startup()
        {
            StartingUp?.Invoke(this, EventArgs.Empty);
            OnConnectToOtherComponents?.Invoke(this, new ComponentStateEventArgs());
            OnInsertGUIElements?.Invoke(this, new ComponentStateEventArgs());
            OnStartupCompleted?.Invoke(this, new ComponentStateEventArgs());
            StartupFinished?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Platform management shuts down: the reverse steps of Startup.</summary>
        public void Shutdown()
        {
            OnShutDownRequest?.Invoke(this, new ComponentStateEventArgs());
            OnStartShutDown?.Invoke(this, new ComponentStateEventArgs());
            OnRemoveGUIElements?.Invoke(this, new ComponentStateEventArgs());
            OnRemoveComponentConnections?.Invoke(this, new ComponentStateEventArgs());
            ShuttingDown?.Invoke(this, EventArgs.Empty);
            ShutdownFinished?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>A platform is registered: platform management knows it and tells the providers.</summary>
        public void RegisterPlatform(IPlatformObject platform)
        {
            PlatformObjectManager.Add(platform, true);
            OnRegisterPlatform?.Invoke(platform, new PlatformObjectEventArgs(platform, PlatformObjectEventArgs.EventReason.RegisterFinished));
        }

        /// <summary>A platform is removed: the providers hear it first.</summary>
        public void RemovePlatform(IPlatformObject platform)
        {
            OnRemovePlatformObject?.Invoke(platform, new PlatformObjectEventArgs(platform, PlatformObjectEventArgs.EventReason.RegularRemoval));
            PlatformObjectManager.DestroyPlatform(platform.PoName);
        }

        /// <summary>The platforms' trees changed: the providers show them anew.</summary>
        public void Recreate()
        {
            OnRecreate?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>An automation client attaches (true) or leaves (false).</summary>
        public void Automation(bool startUp)
        {
            (startUp ? AutomationStartUp : AutomationShutDown)?.Invoke();
        }

        /// <summary>The provider's feature (what the provider gives as Feature, else itself).</summary>
        public object GetFeature(string name)
        {
            if (!providers.TryGetValue(name, out var provider))
            {
                return name == PlatformManagementConstants.s_FeatureProviderGlobaleStateManager ? GlobalStates : null;
            }

            var feature = provider.GetType().GetProperty("Feature")?.GetValue(provider);
            return feature ?? provider;
        }

        public object GetPlatformObjectAccess() => PlatformObjectManager;

        /// <summary>The host's windows made for the providers (e.g. the navigator pane), by handle.</summary>
        public Dictionary<IntPtr, System.Windows.Forms.Form> Windows { get; } = new Dictionary<IntPtr, System.Windows.Forms.Form>();

        /// <summary>Makes a host window with the title for the provider and shows it; gives its handle.</summary>
        public IntPtr CreateWnd(WND_PURPOSE purpose, string title, long helpId, object owner)
        {
            var window = new System.Windows.Forms.Form { Text = title, Width = 500, Height = 400 };
            window.Show();
            Windows[window.Handle] = window;
            return window.Handle;
        }

        public void DestroyWnd(IntPtr wnd)
        {
            if (Windows.TryGetValue(wnd, out var window))
            {
                Windows.Remove(wnd);
                window.Dispose();
            }
        }

        public void DisplayHelpMessage(string helpFile, long helpId, IntPtr parent)
        {
            HelpRequests.Add(helpId);
        }

        public string GetProductContext() => ProductContext;

        public T CreateFromQualifiedName<T>(string qualifiedName) => CreateFromQualifiedName<T>(qualifiedName, false);

        /// <summary>Creates the object by type name; a singleton is created once and handed out again.</summary>
        public T CreateFromQualifiedName<T>(string qualifiedName, bool singleton, params object[] args)
        {
            if (singleton && singletons.TryGetValue(qualifiedName, out var existing))
            {
                return (T)existing;
            }

            var created = Factory.CreateObjectQualified<object>(qualifiedName, false, args);
            if (!(created is T))
            {
                return default(T);
            }

            if (singleton)
            {
                singletons[qualifiedName] = created;
            }

            return (T)created;
        }

        public IEnumerable<ITransaction> GetTransactions(Func<ITransaction, bool> condition) => Transactions.Values.Where(condition).ToList();

        public IEnumerable<Guid> GetTransactions(TransactionType type) => Transactions.Where(t => t.Value.Type == type).Select(t => t.Key).ToList();

        /// <summary>The transaction's state; a transaction the host does not know is finished.</summary>
        public TransactionState GetTransactionState(Guid transaction) =>
            Transactions.TryGetValue(transaction, out var t) ? t.State : TransactionState.Finished;
    }
}
