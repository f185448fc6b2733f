using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace torneTec.InterfaceDefinitions.PlatformManagement.Internal
{
    // Contracts by which the platform management feature providers find each other through the
    // feature manager ("FeatureManager as I..."); each is implemented by the provider of that name.

    /// <summary>Gives the icons of the platforms and their nodes.</summary>
    public interface IPlatformIconProvider
    {
        /// <summary>The image of a menu entry's icon id; null when there is none.</summary>
        System.Drawing.Image GetMenuIcon(object identifier);
    }

    /// <summary>The context menu provider: builds and shows the context menus of platform nodes.</summary>
    public interface IContextMenuProvider
    {
        /// <summary>The handler (an IMenuEntryCallback) gets the context menu entry of that id.</summary>
        void RegisterForMenuEntry(int menuID, object cmdHandler);

        void UnregisterFromMenuEntry(int menuID);

        /// <summary>Adds the menu entries of a menu XML stream; gives the ids of the new entries (a List&lt;int&gt;).</summary>
        object InsertMenuEntriesFromStream(object nodesStream, object menuStream);
    }

    /// <summary>The cursor provider: shows and resets the wait cursor.</summary>
    public interface ICursorProvider { }

    /// <summary>A provider of a page of the settings dialog.</summary>
    public interface ISettingsPageProvider
    {
        /// <summary>The page's view the options dialog shows.</summary>
        object UserControl { get; }

        /// <summary>The page the options dialog applies.</summary>
        torneTec.Common.OptionsPages.IOptionsPage OptionsPage { get; }
    }

    /// <summary>Shows the open file dialog for the other providers.</summary>
    public interface IOpenFileDialogProvider { }

    /// <summary>Shows the save file dialog for the other providers.</summary>
    public interface ISaveFileDialogProvider { }

    /// <summary>The recent hardware provider: its dialog and the recent hardware it edits.</summary>
    public interface IManageRecentHardwareProvider
    {
        /// <summary>Whether the given entries may be removed (none of them is in use).</summary>
        bool CheckItemsToRemove(IEnumerable<IPlatformRegisterInfo> items);

        /// <summary>Opens a recent hardware access on an imported file, used instead of the server's.</summary>
        void CreateTemporaryRecentHwAccess(string importPath);

        void DestroyTemporaryRecentHwAccess();

        IRecentHardwareAccess RecentHardwareAccess { get; }
    }

    /// <summary>The recent hardware dialog.</summary>
    public partial interface IManagedRecentHardwareDialog { }

    /// <summary>The recent hardware (platforms registered before) kept by the register info server.</summary>
    public interface IRecentHardwareAccess
    {
        void AddItems(IEnumerable<IPlatformRegisterInfo> registerInfos);

        void RemoveItems(IEnumerable<IPlatformRegisterInfo> registerInfos);

        void UpdateItems(IEnumerable<IPlatformRegisterInfo> registerInfos);

        /// <summary>The entries of the given platform types (all when none given), with or without peripherals.</summary>
        IEnumerable<IPlatformRegisterInfo> GetItems(IEnumerable<PfmPlatformType> platformTypeFilter, bool includePeripherals);

        void Deserialize(System.IO.StreamReader stream);

        void Serialze(System.IO.StreamWriter stream);
    }

    /// <summary>The recent hardware, read by platform type names and kept in files.</summary>
    public interface IRecentHardwareAccess3 : IRecentHardwareAccess2
    {
        IEnumerable<IPlatformRegisterInfo> GetItems(IEnumerable<string> platformTypeFilter, bool includePeripherals);

        void Serialize(string path);

        void Deserialize(string path);
    }

    /// <summary>A recent hardware access whose read entries are taken over by Update.</summary>
    public interface IManageRecentHardware
    {
        void Update();
    }

    /// <summary>The message browser provider.</summary>
    public interface IMessageBrowserProvider { }

    /// <summary>Gives the window that owns the providers' dialogs.</summary>
    public interface IParentWindowProvider { }

    /// <summary>The product settings (read and write by section and key).</summary>
    public partial interface IProductSettingsProviderInternal
    {
        /// <summary>The setting as a value of the type; the default when it is not set.</summary>
        object ReadSetting(string section, string name, object valueDefault, Type type);
    }

    /// <summary>The platform management settings.</summary>
    public interface IPlatformManagementSettingsInternal
    {
        bool DisplayPlatformMessageDialogs { get; set; }

        bool DisplayStateOverviewDialog { get; set; }

        bool SeekOnStartup { get; set; }

        bool SeekNetworkPlatforms { get; set; }

        bool SeekOnAutomatedStartup { get; set; }

        bool SeekNetworkPlatformsOnAutomatedStartup { get; set; }

        string PlatformAutomationAPIVersion { get; set; }

        IEnumerable<string> SupportedAutomationAPIVersions { get; }
    }

    /// <summary>The settings shown in the platform management settings page.</summary>
    public interface IPlatformManagementSettingsPropertyObject
    {
        /// <summary>The control the host's options dialog shows for these settings.</summary>
        object UserControl { get; set; }
    }

    /// <summary>A progress bar with one activity.</summary>
    public partial interface ISimpleProgressProvider { }

    /// <summary>A progress window with several activities.</summary>
    public partial interface IAdvancedProgressProvider { }

    /// <summary>Refreshes the platforms' interface connections.</summary>
    public partial interface IRefreshInterfaceConnectionProvider
    {
        event EventHandler<RefreshInterfaceConnectionEventArgs> PlatformManagementRefreshing;

        event EventHandler<RefreshInterfaceConnectionEventArgs> PlatformManagementRefreshed;
    }

    /// <summary>A refresh of interface connections: the connection types refreshed.</summary>
    public class RefreshInterfaceConnectionEventArgs : EventArgs
    {
        public IEnumerable<InterfaceConnectionType> ConnectionTypes { get; set; }
    }

    /// <summary>Collects the support information.</summary>
    public interface ISupportInfoProviderInternal
    {
        /// <summary>Raised when the support information document is made, so that others add their part.</summary>
        event EventHandler<SupportInfoEventArgs> SupportInfoFileCreated;
    }

    /// <summary>The support information's node that listeners append their information to.</summary>
    public class SupportInfoEventArgs : EventArgs
    {
        public SupportInfoEventArgs(System.Xml.XmlNode supportInfo)
        {
            SupportInfo = supportInfo;
        }

        public System.Xml.XmlNode SupportInfo { get; }
    }

    /// <summary>Updates the firmware of platforms.</summary>
    public interface IUpdateFirmwareProvider { }

    public interface IUpdateFirmwareProvider2 { }

    public interface IUpdateFirmwareProvider3 { }

    /// <summary>Verifies the platforms and checks them for errors.</summary>
    public partial interface IVerifyCheckErrorProvider { }

    /// <summary>Shows a wait form while a long step runs.</summary>
    public interface IWaitFormProvider { }

    /// <summary>Builds the node trees of the platforms.</summary>
    public interface IPlatformNodesProvider { }

    /// <summary>Builds a platform's node tree from its description.</summary>
    public interface IPlatformNodesBuilder { }

    /// <summary>A platform's hardware as a tree.</summary>
    public partial interface IHardwareTree
    {
        /// <summary>The platform that owns the tree.</summary>
        object OwnerPlatform { get; }

        /// <summary>The hardware at the top of the tree.</summary>
        PlatformInterfaces.IHardwareNode Root { get; }
    }

    /// <summary>A platform that loads real-time applications under its own control (steered download).</summary>
    public interface ISteeredDownloadSupportingPlatform
    {
        void LoadRealTimeApplication(string applicationFile, object options, out IRealTimeApplication application);
    }

    /// <summary>A platform that loads an application and configures itself from it.</summary>
    public interface IConfigurationSupportingPlatform
    {
        void LoadAndConfigure(string applicationFile);
    }

    /// <summary>A platform that runs real-time applications.</summary>

    /// <summary>A platform whose flash memory can be managed.</summary>
    public interface IFlashSupportingPlatform
    {
        /// <summary>Erases the application kept in the platform's flash memory.</summary>
        void ClearFlash();
    }

    /// <summary>The controller of the register platform dialog.</summary>
    public interface IRegisterPlatformController
    {
        IFeatureManager FeatureManager { get; set; }

        void SetRegisterPlatformDialogParent(IntPtr parent);

        void Initialize();

        void ShowRegisterPlatformDialog();
    }

    /// <summary>The platform management service's register info server.</summary>
    public partial interface IPlatformRegisterInfoServer
    {
        IRecentHardwareAccess RecentHardware { get; }

        /// <summary>The folder the recent hardware files are kept in.</summary>
        string RecentHardwareDirectory { get; }

        /// <summary>A recent hardware access on a copy (at the temporary path) of an external recent hardware file.</summary>
        IRecentHardwareAccess CreateTemporaryRecentHardwareAccess(string tempRecentHwPath, string externalRecentHwPath);
    }

    /// <summary>The platform object access with the register info server behind it.</summary>
    public partial interface IPlatformObjectAccessInternal
    {
        IPlatformRegisterInfoServer PlatformRegisterInfoServer { get; }
    }

    /// <summary>The platforms' facade for the property grid.</summary>
    public interface IPlatformFacade
    {
        /// <summary>Called when the object is disposed (the property grid lets it go).</summary>
        Action<IPlatformFacade> ObjectDisposedHandler { get; set; }
    }

    /// <summary>The property pages of a platform.</summary>
    public interface IPropertyPagesProvider
    {
        /// <summary>The title of the next property pages dialog.</summary>
        string dialogTitle { get; set; }

        /// <summary>Whether the tree item has property pages to configure.</summary>
        bool IsConfigurable(object treeItem);

        /// <summary>Shows the property pages of the platform's node as a modal dialog.</summary>
        void ShowModalPropertyPages(IPlatformObject platform, string nodeName);
    }

    /// <summary>Advanced verification of a platform.</summary>
    public partial interface IAdvancedPlatformVerification { }

    /// <summary>The owner window given by a native window handle.</summary>
    public interface IComponentServices
    {
        /// <summary>The handle of the host's main window.</summary>
        IntPtr ApplicationWindow { get; }

        /// <summary>Sets a variable of the host application (e.g. the selected platform's name).</summary>
        void SetApplicationVariable(string name, string value);
    }

    public class NativeWindowWrapper : IWin32Window
    {
        public NativeWindowWrapper(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }

    /// <summary>A platform that writes its hardware into an XML node (support information).</summary>
    public interface IPlatformSerialization
    {
        void SerializeHardware(System.Xml.XmlNode node);
    }
}

namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    /// <summary>Information items a platform may have.</summary>
    /// <summary>A platform's states and the platform objects below it by name.</summary>
    public interface IBasePlatform
    {
        object GetPlatformState(PlatformStates state);

        object GetPlatformObjectByName(string name, string nodeType);

        void Connect();

        void Disconnect();
    }

    /// <summary>A platform that keeps its register info (recent hardware entry).</summary>
    public interface IPlatformRegister
    {
        IPlatformRegisterInfo RegisterInfo { get; }
    }

    /// <summary>A platform made of member platforms (multiprocessor system).</summary>
    public interface IPlatformGroup
    {
        IList<IPlatformObject> GetChildren();
    }

    /// <summary>The experiment's "AddPlatform" feature: platforms added to and removed from project and experiment.</summary>
    public interface IAddPlatformProvider
    {
        event Action<PlatformObjectEventArgs> PlatformAddedToExperiment;

        event Action<PlatformObjectEventArgs> PlatformAddedToProject;

        event Action<PlatformObjectEventArgs> PlatformRemovedFromExperiment;

        event Action<PlatformObjectEventArgs> PlatformRemovedFromProject;
    }

    /// <summary>A platform common to several products (always counts as registered).</summary>
    public partial interface ICommonPlatform
    {
        /// <summary>The kind of platform.</summary>
        torneTec.PlatformManagement.Automation.PlatformType PlatformType { get; }
    }

    /// <summary>The tree of an experiment's platforms.</summary>
    public interface IExperimentTree { }

    /// <summary>A real-time application loaded on a platform.</summary>
    public interface IRealTimeApplication
    {
        string Name { get; }
    }

    /// <summary>Navigator nodes that know the name of their platform.</summary>
    public interface INavigatorNodes3
    {
        string GetPlatformName();
    }

    public interface IPlatformInformation
    {
        bool HasPlatformInformation(PlatformInformation information);

        object GetPlatformInformation(PlatformInformation information);
    }

    /// <summary>A platform's properties by key.</summary>
    public interface IPlatformProperties
    {
        void GetProperty(PlatformProperty property, out object value);

        void SetProperty(PlatformProperty property, object value);
    }

    /// <summary>A platform whose tree items (per navigator node) can be had.</summary>
    public interface IPlatformTreeItem
    {
        object GetTreeItem(string nodeName, out bool isNewlyCreated);
    }

    /// <summary>A platform that can bring its hardware tree back into a consistent state.</summary>
    public interface IPlatformTreeConsistencySupport
    {
        void AssureConsistency();
    }

    /// <summary>The platform dialogs feature: handles the device-specific context menu commands.</summary>
    public interface IPlatformDialogs
    {
        void HandleDeviceContextMenuEntry(IPlatformObject platform, string nodeName, int menuItemId);
    }

    /// <summary>Seeks the platforms of one kind on the interfaces of this machine.</summary>
    public partial interface IPlatformSeeker
    {
        /// <summary>Whether the connections the seeker searches already cover the connection types.</summary>
        bool CheckRefreshPlatformConnection(IEnumerable<InterfaceConnectionType> connectionTypes);
    }

    /// <summary>Writes and reads the registered platforms (recent hardware) to and from a section stream.</summary>
    public interface IPlatformSerialization
    {
        bool Serialize(object stream);

        bool Deserialize(object stream);
    }

    /// <summary>The property grid provider.</summary>
    public interface IXGridProvider
    {
        /// <summary>Shows the object's properties in the host's property grid.</summary>
        void SetSelectedObject(object selected, string type);

        void BringToFront();
    }

    /// <summary>The nodes of a device in the navigator.</summary>
    public interface INavigatorNodes { }

    public interface INavigatorNodes2
    {
        int GetNodeText(string bstrNodeName, out string pbstrNodeText);

        int GetMenuItemAttribute(string bstrNodeName, int lMenuItemId, int lItemAttribute, out object pvaAttribute);

        int SetMenuItemAttribute(string bstrNodeName, int lMenuItemId, int lItemAttribute, object vaAttribute);

        int GetNextMenuItem(string bstrNodeName, ref int plMenuItemId);

        int CallMenuItemHandler(string nodeName, int lMenuItemId, ref object Parameter1, ref object Parameter2, ref object Parameter3, ref object Parameter4);

        /// <summary>The attributes of a node's menu entry (as int).</summary>
        public enum MenuItemAttributes
        {
            mcsMenuItemEnabled = 1,
            mcsMenuItemCommand = 3,
        }
    }

    /// <summary>Events of navigator items.</summary>
    public interface INavigatorItemSupportEvents
    {
        /// <summary>The navigator item whose events are followed.</summary>
        object RelatedItem { get; }

        /// <summary>Called with the item and the number of selected items when it is selected.</summary>
        Action<object, int> ItemSelectedFunctor { get; set; }

        /// <summary>Starts following the item's events; false when that is not possible.</summary>
        bool Advise();

        void Unadvise();
    }

    /// <summary>The project and experiment the platforms belong to.</summary>
    public interface IProjectExperimentHelper
    {
        bool IsMpMemberItem(object navigatorItem);

        bool IsPlatformItem(object navigatorItem);

        IPlatformObject GetCorrespondingPlatformObject(object navigatorItem);

        object GetCorrespondingPlatformItem(IPlatformObject platform, bool inExperiment);

        object GetCorrespondingMpMemberItem(IPlatformObject platform, bool inExperiment);

        IPlatformObject GetMpGroupParent(object navigatorItem);

        INavigatorItemSupportEvents GetNewNavigatorEventsObject(IPlatformObject platform, bool memberItem, bool fromProject);

        void SelectNavigatorItem(object navigatorItem);

        bool IsPlatformInExperiment(IPlatformObject platform);

        bool IsPlatformInProject(IPlatformObject platform);

        List<IPlatformObject> GetAllPlatformObjectsFromActiveExperiment();

        List<IPlatformObject> GetAllPlatformObjectsFromActiveProject();
    }

    /// <summary>The experiment support that shows platforms with its own icons.</summary>
    public interface IProjectExperimentHelper2
    {
        /// <summary>Adds the image list's icons; gives the index at which they start.</summary>
        int AddPlatformIcons(IntPtr imageList);

        /// <summary>Adds the image list's state icons; gives the index at which they start.</summary>
        int AddPlatformStateIcons(IntPtr imageList);
    }

    /// <summary>The user manager provider.</summary>
    public interface IUserManagerProvider
    {
        /// <summary>Registers the user data object of the COM class (by GUID) at the levels; gives the object made.</summary>
        object RegisterUserData(int Levels, Guid UserDataObject);
    }

    /// <summary>The users' data kept by the user manager.</summary>
    public interface IUserManagerData { }

    /// <summary>The preferences of a device.</summary>
    public interface IDevicePreferences
    {
        string GetDeviceName();

        /// <summary>The control with the device's preferences; null for the default one.</summary>
        System.Windows.Forms.UserControl GetDevicePreferencesDialog();

        void CommitDevicePreferences();

        void CancelDevicePreferences();
    }
}
