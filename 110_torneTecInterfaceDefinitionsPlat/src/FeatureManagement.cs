using System;

namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    /// <summary>What VerifyConfiguration reports.</summary>
    public enum VerifyResult
    {
        vrOk = 0,
        vrConfigurationError = 2,
    }

    /// <summary>The purpose of a window the feature manager creates for a provider.</summary>
    public enum WND_PURPOSE
    {
        WIN_NORMAL,
        WIN_DIALOG,
    }

    /// <summary>
    /// Command ids of the host's command manager that the providers register.
    /// </summary>
    public enum CommandId
    {
        ToggleCommand = 40000,
        CI_CB_PLATFORM = 40010,
        RECENT_HW_DLG_CMDID_MANAGE_RECENT_HW = 40020,
        ID_REMOVERECENTHARDWARE = 40021,
        CheckGigaLinkTopologiesId = 37,
        FirmwareUpdateMode = 40100,
        FirmwareRepairMode = 40101,
        FirmwareSelectArchive = 40102,
        UpdateFirmwareFileImport = 40103,
        UpdateFirmwareToggleSuperMode = 40104,
        UpdateFirmwToggleRepairMode = 40105,
    }

    /// <summary>
    /// A feature provider: created by name by the feature manager, which hands itself and the
    /// provider's XML configuration to Create and then checks the provider with VerifyConfiguration.
    /// </summary>
    public interface IFeatureProvider
    {
        bool Create(object featureManager, object configuration);

        long VerifyConfiguration();

        /// <summary>The validity VerifyConfiguration reports.</summary>
        public enum ComponentValidityState
        {
            componentStateOk = 0,
            componentStateIncorrect = 2,
        }
    }

    /// <summary>A command target of the command manager: runs a command and tells how it shows.</summary>
    public interface IXDeskCommand
    {
        void OnCommand(int itemId);

        void OnUpdateCommandUi(int itemId, out bool itemEnable, out int itemCheck, out bool itemRadio, out string itemText);
    }

    /// <summary>The host's command manager: routes command ids to their targets.</summary>
    public interface ICommandManager
    {
        void Register(CommandId commandId, IXDeskCommand target);

        void Unregister(CommandId commandId, IXDeskCommand target);
    }

    /// <summary>The host's menu manager: menus from menu resources.</summary>
    public interface IMenuManager
    {
        void AddMenuResource(int menuId);

        void MergeMenuResource(int menuId);
    }

    /// <summary>The host's toolbar manager: toolbars and their combo boxes.</summary>
    public interface IToolbarManager
    {
        void AddToolbarResource(int toolbarId, int titleId, object buttonResource, Guid toolbarGuid);

        void AddToolbarResource2(int toolbarId, int titleId);

        void AddComboBox(int id, string title, int width, bool editable, string[] items);

        void SetComboBoxItems(int id, string[] items, string selected);

        void AddComboBoxItem(int id, string item);

        void RemoveComboBoxItem(int id, string item);

        bool ComboBoxContains(int id, string item);

        void GetComboBoxItemCount(int id, out int count);

        bool SetSelectedComboBoxItem(int id, string item);

        void GetSelectedComboBoxItem(int id, out string item);
    }

    /// <summary>A toolbar manager that also makes split buttons (a button with a drop-down menu).</summary>
    public interface IToolbarResource2
    {
        void AddSplitButton(Guid toolbarGuid, int buttonId, int menuId);
    }

    /// <summary>The host's coordinator: its managers and the product it runs in ("Name Version").</summary>
    public interface ICoordinator
    {
        ICommandManager CommandManager { get; }

        IMenuManager MenuManager { get; }

        IToolbarManager ToolbarManager { get; }

        object PlatformObjectManager { get; }

        string GetProductContext();
    }

    /// <summary>
    /// The host's feature manager: finds features by name, gives the platform object access and the
    /// selected platform, creates windows and shows help.
    /// </summary>
    public interface IFeatureManager
    {
        ICoordinator Coordinator { get; }

        string SelectedPlatform { get; set; }

        object GetFeature(string name);

        object GetPlatformObjectAccess();

        IntPtr CreateWnd(WND_PURPOSE purpose, string title, long helpId, object owner);

        void DestroyWnd(IntPtr wnd);

        void DisplayHelpMessage(string helpFile, long helpId, IntPtr parent);
    }

    /// <summary>Creates objects by their qualified type names (see ObjectFactoryTypeNames).</summary>
    public interface IObjectFactory
    {
        T CreateFromQualifiedName<T>(string qualifiedName, bool singleton, params object[] args);

        T CreateFromQualifiedName<T>(string qualifiedName);
    }

    /// <summary>Qualified type names the object factory creates.</summary>
    public static class ObjectFactoryTypeNames
    {
        public const string ServiceProvider = "torneTec.Common.ServiceProvider.ServiceProvider, torneTec.Common.ServiceProvider";
        public const string DeviceListProviderSingleton = "torneTec.HostCoreServer.DeviceListProvider.DeviceListProviderSingleton, torneTec.HostCoreServer.DeviceListProvider";
        public const string DeviceListProviderDeviceFilter = "torneTec.HostCoreServer.DeviceListProvider.DeviceFilter, torneTec.HostCoreServer.DeviceListProvider";
        public const string RegisterPlatformController = "torneTec.PlatformManagement.Dialogs.RegisterPlatformController, torneTec.PlatformManagement.Dialogs";
        public const string UpdateFirmwareController = "torneTec.PlatformManagement.FwUpdateManager.UpdateFirmwareController, torneTec.PlatformManagement.FwUpdateManager";
        public const string ClibAccessWrapperFactory = "torneTec.PlatformManagement.ClibAccess.ClibAccessWrapperFactory, torneTec.PlatformManagement.ClibAccess";
    }

    /// <summary>Tells of a step of the feature manager's component life cycle.</summary>
    public class ComponentStateEventArgs : EventArgs
    {
        /// <summary>What the handler reports back to the feature manager (0: ok).</summary>
        public bool m_Result;
    }

    /// <summary>The feature manager's component life cycle, step by step.</summary>
    public interface IComponentStateEvents
    {
        event EventHandler<ComponentStateEventArgs> OnConnectToOtherComponents;
        event EventHandler<ComponentStateEventArgs> OnInsertGUIElements;
        event EventHandler<ComponentStateEventArgs> OnStartupCompleted;
        event EventHandler<ComponentStateEventArgs> OnStartShutDown;
        event EventHandler<ComponentStateEventArgs> OnRemoveGUIElements;
        event EventHandler<ComponentStateEventArgs> OnRemoveComponentConnections;
        event EventHandler<ComponentStateEventArgs> OnShutDownRequest;
    }

    /// <summary>Automation clients attaching to and leaving the host.</summary>
    public interface IAutomationEvents
    {
        event Action AutomationStartUp;
        event Action AutomationShutDown;
    }
}

namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    /// <summary>Platform management starting up and shutting down, before and after the component life cycle.</summary>
    public partial interface IPlatformManagementInitializationEvents
    {
        event EventHandler StartingUp;
        event EventHandler ShuttingDown;
    }
}
