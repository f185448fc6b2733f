using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace torneTec.InterfaceDefinitions.PlatformManagement.Internal
{
    // Members of the recent hardware and register contracts that the recent hardware provider, its
    // dialog and the register platform dialog use.

    /// <summary>How an entry of the recent hardware dialog was changed by the user.</summary>
    public enum RecentHWItemModifiedType
    {
        Updated,
        Deleted,
    }

    /// <summary>The recent hardware dialog: shows the entries, lets the user change, remove, import, export and restore them.</summary>
    public partial interface IManagedRecentHardwareDialog
    {
        /// <summary>The file the restore button reads the recent hardware from.</summary>
        string RecentHardwareBackupFile { get; set; }

        /// <summary>Whether the interface connections are refreshed after the dialog is closed with OK.</summary>
        bool AutoRefreshInterfaceConnection { get; set; }

        /// <summary>The file chosen for the last import, export or restore.</summary>
        string ImportExportFile { get; }

        event CancelEventHandler ImportClicked;

        event EventHandler ExportClicked;

        event CancelEventHandler ApplyClicked;

        event CancelEventHandler RestoreClicked;

        /// <summary>Raised when the user changed an entry.</summary>
        event EventHandler Dirty;

        void SetTreeListStyle(string style);

        /// <summary>Shows the dialog modally with the entries the function gives (asked again after an import or restore).</summary>
        DialogResult ShowDialog(Func<IEnumerable<IPlatformRegisterInfo>> getItems);

        /// <summary>The entries as the dialog shows them now (without the removed ones).</summary>
        IEnumerable<IPlatformRegisterInfo> GetAllItems();

        IEnumerable<IPlatformRegisterInfo> GetModifiedItems(RecentHWItemModifiedType type);
    }

    /// <summary>A recent hardware access that reads a file by its path.</summary>
    public interface IRecentHardwareAccess2 : IRecentHardwareAccess
    {
        void Deserialize(string path);
    }

    public partial interface IRefreshInterfaceConnectionProvider
    {
        bool RefreshInterfaceConnections(IEnumerable<InterfaceConnectionType> connectionTypes);

        bool RefreshPlatformManagement(IEnumerable<InterfaceConnectionType> connectionTypes);
    }

    public partial interface IProductSettingsProviderInternal
    {
        void WriteSetting(string section, string name, object value);
    }

    /// <summary>A platform found on the bus or the network that is not registered.</summary>
    public interface IAvailablePlatform
    {
        string Name { get; }

        ClibAccess.ClibPlatformType BoardType { get; }
    }

    public partial interface IPlatformObjectAccessInternal
    {
        /// <summary>The platforms found on the bus that are not registered.</summary>
        IEnumerable<IAvailablePlatform> AvailableBusPlatforms { get; }

        /// <summary>The platforms found on the network that are not registered.</summary>
        IEnumerable<IAvailablePlatform> AvailableNetPlatforms { get; }

        /// <summary>Sends the Wake-on-LAN network configuration to the platforms of the entries.</summary>
        void SendCallWakeOnLan(IEnumerable<IPlatformRegisterInfo> registerInfos);

        /// <summary>Registers the added entries, takes over the updated ones and removes the deleted ones (platforms and recent hardware).</summary>
        void UpdateRecentHardware(IEnumerable<IPlatformRegisterInfo> added, IEnumerable<IPlatformRegisterInfo> updated, IEnumerable<IPlatformRegisterInfo> deleted);
    }

    /// <summary>The experiment's "AddPlatform" feature as platform management uses it.</summary>
    public interface IAddPlatformProviderInternal
    {
        /// <summary>Whether the platform may be assigned to the experiment (it is not in use by it).</summary>
        bool IsAssignablePlatform(IPlatformObject platform);
    }
}

namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    using System.Collections.Generic;

    public static partial class PlatformManagementSettings
    {
        public const string SettingUseStandardFileDialogs = "UseStandardFileDialogs";

        public const string SettingManageRecentDlgSize = "ManageRecentDlgSize";

        public const string SettingManageRecentDlgLocation = "ManageRecentDlgLocation";
    }

    /// <summary>The names the platforms are known under, with an info per name (e.g. "inactive").</summary>
    public interface IPlatformNameServer
    {
        object GetPlatformNameInfo(string name);

        void RemovePlatformNames(IEnumerable<string> names);
    }

    public partial interface IPlatformObjectManager2
    {
        IPlatformNameServer PlatformNameServer { get; }
    }

    /// <summary>A platform assigned to an experiment: the extension it is assigned with.</summary>
    public interface IAssignedPlatform
    {
        object AssociatedExtension { get; }
    }

    public partial interface IGlobalStateProvider
    {
        /// <summary>The state's current value (e.g. a MeasurementState or OnlineState as int).</summary>
        void GetGlobalState(GlobalState state, out int value);
    }

    public partial interface ITransaction
    {
        /// <summary>The platforms the transaction touches, by name.</summary>
        IDictionary<string, object> AffectedPlatforms { get; }
    }

    public partial interface ITransactionState
    {
        /// <summary>The transactions that fulfil the condition, with those of other clients when asked for.</summary>
        IEnumerable<ITransaction> GetTransactions(System.Func<ITransaction, bool> condition, bool includeExternal);
    }

    /// <summary>The feature manager's register of transactions: a transaction is added when requested and removed when it ends.</summary>
    public interface ITransactionRegister
    {
        System.Guid AddTransaction(ITransaction transaction);

        void RemoveTransaction(System.Guid transaction);
    }
}
