/*
 * Wraps the recent hardware view in the dialog interface that its callers use. Every event,
 * property and query passes straight through to the view model built in the constructor, so the
 * form keeps no state of its own. The items to show reach the model only through
 * ShowDialog(getItems). The plain ShowDialog() inherited from the form shows whatever the model
 * already holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.ControlLibrary;

namespace torneTec.PlatformManagement.Dialogs
{
    /// <summary>The recent hardware dialog (the form itself is the dialog; its logic is its model's).</summary>
    public class ManageRecentHardwareDialog : ManageRecentPlatformConfigurationView, IManagedRecentHardwareDialog
    {
        /// <summary>
        /// The options go into a new view model, and the base view receives that model, so the view
        /// and this wrapper share one Model.
        /// </summary>
        public ManageRecentHardwareDialog(IEnumerable<ManagedRecentHardwareDialogOption> options)
            : base(new ManageRecentPlatformConfigurationViewModel(options))
        {
        }

        /// <summary>
        /// Handlers are attached to the model's event and not to the form, so the model decides
        /// when they are raised. Removing a handler here removes it from the model.
        /// </summary>
        public event CancelEventHandler ImportClicked
        {
            add { Model.ImportClicked += value; }
            remove { Model.ImportClicked -= value; }
        }

        public event EventHandler ExportClicked
        {
            add { Model.ExportClicked += value; }
            remove { Model.ExportClicked -= value; }
        }

        public event CancelEventHandler ApplyClicked
        {
            add { Model.ApplyClicked += value; }
            remove { Model.ApplyClicked -= value; }
        }

        public event CancelEventHandler RestoreClicked
        {
            add { Model.RestoreClicked += value; }
            remove { Model.RestoreClicked -= value; }
        }

        public event EventHandler Dirty
        {
            add { Model.Dirty += value; }
            remove { Model.Dirty -= value; }
        }

        public string RecentHardwareBackupFile
        {
            get { return Model.RecentHardwareBackupFile; }
            set { Model.RecentHardwareBackupFile = value; }
        }

        public bool AutoRefreshInterfaceConnection
        {
            get { return Model.AutoRefreshInterfaceConnection; }
            set { Model.AutoRefreshInterfaceConnection = value; }
        }

        /// <summary>
        /// This property is read-only here, so only the model can set the file chosen for import or
        /// export.
        /// </summary>
        public string ImportExportFile => Model.ImportExportFile;

        public void SetTreeListStyle(string style)
        {
            Model.SetTreeListStyle(style);
        }

        public DialogResult ShowDialog(Func<IEnumerable<IPlatformRegisterInfo>> getItems)
        {
            // The items are loaded into the model before the form opens, so the view already holds
            // them when it first paints.
            Model.Load(getItems);
            return ShowDialog();
        }

        public IEnumerable<IPlatformRegisterInfo> GetAllItems() => Model.GetAllItems();

        public IEnumerable<IPlatformRegisterInfo> GetModifiedItems(RecentHWItemModifiedType type) => Model.GetModifiedItems(type);
    }
}
