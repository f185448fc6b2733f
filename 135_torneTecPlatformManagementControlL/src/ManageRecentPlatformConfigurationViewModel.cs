using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.Foundation;

namespace torneTec.PlatformManagement.ControlLibrary
{
    /// <summary>
    /// The recent hardware dialog's logic: the entries shown, the user's changes (activated,
    /// deactivated, removed entries, each first checked by the owner's callbacks) and the import,
    /// export, restore and apply requests, which the owner carries out through the events. After an
    /// import or restore that was not canceled the entries are read again.
    /// </summary>
    public class ManageRecentPlatformConfigurationViewModel : IManagedRecentHardwareDialog, IDisposable
    {
        private readonly List<IPlatformRegisterInfo> deleted = new List<IPlatformRegisterInfo>();
        private readonly Dictionary<string, IPlatformRegisterInfo> updated = new Dictionary<string, IPlatformRegisterInfo>();
        private Func<IEnumerable<IPlatformRegisterInfo>> getItems;

        public ManageRecentPlatformConfigurationViewModel(IEnumerable<ManagedRecentHardwareDialogOption> options)
        {
            var list = (options ?? Enumerable.Empty<ManagedRecentHardwareDialogOption>()).ToList();
            ShowRefreshInterfaceConnection = list.Contains(ManagedRecentHardwareDialogOption.ShowRefreshInterfaceConnection);
            ShowRestoreButton = list.Contains(ManagedRecentHardwareDialogOption.ShowRestoreButton);
        }

        public event CancelEventHandler ImportClicked;

        public event EventHandler ExportClicked;

        public event CancelEventHandler ApplyClicked;

        public event CancelEventHandler RestoreClicked;

        public event EventHandler Dirty;

        /// <summary>Raised when the entries were read again.</summary>
        public event EventHandler ItemsChanged;

        /// <summary>Asked before entries are removed; false keeps them.</summary>
        public Func<IEnumerable<IPlatformRegisterInfo>, bool> ItemsRemoving { get; set; }

        /// <summary>Asked before entries are activated; false keeps them inactive.</summary>
        public Func<IEnumerable<IPlatformRegisterInfo>, bool> ItemsActivating { get; set; }

        /// <summary>Asked before entries are deactivated; false keeps them active.</summary>
        public Func<IEnumerable<IPlatformRegisterInfo>, bool> ItemsDeactivating { get; set; }

        /// <summary>Whether the standard file dialogs are used for import and export.</summary>
        public bool UseDefaultFileDialogs { get; set; }

        public bool ShowRefreshInterfaceConnection { get; }

        public bool ShowRestoreButton { get; }

        public bool AutoRefreshInterfaceConnection { get; set; }

        public string RecentHardwareBackupFile { get; set; }

        public string ImportExportFile { get; private set; }

        public string TreeListStyle { get; private set; }

        /// <summary>The entries as shown now.</summary>
        public List<IPlatformRegisterInfo> Items { get; private set; } = new List<IPlatformRegisterInfo>();

        /// <summary>The dialog's window while it is shown (and until the model is disposed).</summary>
        public Form View { get; private set; }

        public void SetTreeListStyle(string style)
        {
            TreeListStyle = style;
        }

        /// <summary>Reads the entries and forgets earlier changes.</summary>
        public void Load(Func<IEnumerable<IPlatformRegisterInfo>> items)
        {
            getItems = items;
            Reload();
        }

        public DialogResult ShowDialog(Func<IEnumerable<IPlatformRegisterInfo>> items)
        {
            Load(items);
            View?.Dispose();
            View = new ManageRecentPlatformConfigurationView(this);
            return View.ShowDialog();
        }

        public IEnumerable<IPlatformRegisterInfo> GetAllItems()
        {
            return Items.ToList();
        }

        public IEnumerable<IPlatformRegisterInfo> GetModifiedItems(RecentHWItemModifiedType type)
        {
            return type == RecentHWItemModifiedType.Deleted ? deleted.ToList() : updated.Values.ToList();
        }

        /// <summary>Activates or deactivates the entry of that name; false when the owner refuses or there is none.</summary>
        public bool SetActive(string name, bool active)
        {
            int index = Items.FindIndex(x => x.Name == name);
            if (index < 0)
            {
                return false;
            }

            if (Items[index].Active == active)
            {
                return true;
            }

            var check = active ? ItemsActivating : ItemsDeactivating;
            if (check != null && !check(new[] { Items[index] }))
            {
                return false;
            }

            var changed = Copy(Items[index]);
            changed.Active = active;
            Items[index] = changed;
            updated[name] = changed;
            Dirty?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>Removes the entries of those names; false when the owner refuses.</summary>
        public bool Remove(IEnumerable<string> names)
        {
            var selected = Items.Where(x => names.Contains(x.Name)).ToList();
            if (selected.Count == 0 || (ItemsRemoving != null && !ItemsRemoving(selected)))
            {
                return false;
            }

            foreach (var item in selected)
            {
                Items.Remove(item);
                updated.Remove(item.Name);
                deleted.Add(item);
            }

            Dirty?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>Imports the recent hardware file; false when the owner canceled the import.</summary>
        public bool Import(string file)
        {
            ImportExportFile = file;
            return Request(ImportClicked, true);
        }

        /// <summary>Restores the recent hardware from the backup file; false when canceled.</summary>
        public bool Restore()
        {
            ImportExportFile = RecentHardwareBackupFile;
            return Request(RestoreClicked, true);
        }

        public void Export(string file)
        {
            ImportExportFile = file;
            ExportClicked?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Applies the changes without closing; false when the owner did not take them.</summary>
        public bool Apply()
        {
            return Request(ApplyClicked, false);
        }

        public void Dispose()
        {
            View?.Dispose();
            View = null;
        }

        private bool Request(CancelEventHandler handler, bool reload)
        {
            var args = new CancelEventArgs();
            handler?.Invoke(this, args);
            if (!args.Cancel && reload)
            {
                Reload();
            }

            return !args.Cancel;
        }

        private void Reload()
        {
            Items = getItems == null ? new List<IPlatformRegisterInfo>() : getItems().ToList();
            updated.Clear();
            deleted.Clear();
            ItemsChanged?.Invoke(this, EventArgs.Empty);
        }

        private static PlatformRegisterInfo Copy(IPlatformRegisterInfo item)
        {
            var copy = new PlatformRegisterInfo
            {
                Name = item.Name, DisplayName = item.DisplayName, PlatformType = item.PlatformType, Active = item.Active,
                BoardName = item.BoardName, ConnectionType = item.ConnectionType, IPAddress = item.IPAddress,
                MACAddress = item.MACAddress, PortAddress = item.PortAddress, SerialNumber = item.SerialNumber,
            };
            foreach (var pair in item.Configuration)
            {
                copy.Configuration[pair.Key] = pair.Value;
            }

            foreach (var child in item.Children)
            {
                copy.AddChild(child);
            }

            return copy;
        }
    }
}
