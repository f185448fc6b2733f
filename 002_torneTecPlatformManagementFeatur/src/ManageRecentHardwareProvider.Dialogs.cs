/*
 * Builds and runs the dialogs for managing recent hardware. SetChecks is the shared step: it
 * copies the provider's removing, activating and deactivating checks and its file-dialog choice
 * into a view model, for either dialog. ShowNewDialog stores its view model in the recentHWDlg
 * field so the recentHWDlg_* handlers and the helper methods can reach it. It then shows the model
 * inside a recent hardware transaction, and the transaction is finished or cancelled according to
 * the dialog result. DestroyDialog runs in a finally block, so it is called on every path,
 * including a refused transaction or an exception.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using torneTec.Common.Foundation.BasicDataStructures.Enumerable;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.ControlLibrary;
using torneTec.PlatformManagement.Dialogs;
using torneTec.PlatformManagement.FeatureProvider.Messages;
using torneTec.PlatformManagement.Foundation.Utils;

namespace torneTec.PlatformManagement.FeatureProvider
{
  /// <summary>The recent hardware provider's dialogs: the old one (a form) and the new one (its view model).</summary>
  public sealed partial class ManageRecentHardwareProvider
  {
    /// <summary>The old dialog with the options of the configuration, the user's checks before changes, and its last size and location.</summary>
    private IManagedRecentHardwareDialog CreateDialog()
    {
      // The options are passed in first, then the checks are set on the form's model, then the
      // saved size and location are read. If FeatureManager is not an
      // IProductSettingsProviderInternal, the `as` cast passes null.
      var dlg = new ManageRecentHardwareDialog(this.options);
      this.SetChecks(dlg.Model);
      DialogUserSettingsHelper.ReadSettings(dlg, this.FeatureManager as IProductSettingsProviderInternal, PlatformManagementSettings.SectionGui, PlatformManagementSettings.SettingManageRecentDlgSize, PlatformManagementSettings.SettingManageRecentDlgLocation);
      return dlg;
    }

    private void SetChecks(ManageRecentPlatformConfigurationViewModel model)
    {
      model.ItemsRemoving = this.ItemsRemoving;
      model.ItemsActivating = this.ItemsActivating;
      model.ItemsDeactivating = this.ItemsDeactivating;
      model.UseDefaultFileDialogs = this.GetUseDefaultFileDialogs();
    }

    /// <summary>
    /// The new dialog: as the old one within a recent hardware transaction; after OK the names of
    /// removed platforms leave the name server and the interface connections (or else platform
    /// management) are refreshed.
    /// </summary>
    private void ShowNewDialog()
    {
      // Both flags are read only after the dialog closes. Resetting them here keeps values from an
      // earlier run from deciding this run's updates.
      dirty = false;
      imported = false;
      var model = new ManageRecentPlatformConfigurationViewModel(this.options);
      this.SetChecks(model);
      recentHWDlg = model;
      recentHWDlg.RecentHardwareBackupFile = recentHardwareBackupFile;
      try
      {
        using (var helper = new TransactionHelperAdvanced(FeatureManager as ITransactionState, TransactionType.RecentHardware, this.MessageWrapper, false))
        {
          // If the request is refused, nothing is subscribed or shown, and only the finally block
          // runs.
          if (helper.RequestTransaction(new EmptyEnumerable<string>()))
          {
            if (this.guiStyle != null)
            {
              recentHWDlg.SetTreeListStyle(this.guiStyle);
            }

            // The handlers are attached only after the request succeeds. They are detached at the
            // end of the same branch, so every subscription made here is paired with a removal.
            recentHWDlg.ImportClicked += this.recentHWDlg_ImportClicked;
            recentHWDlg.ExportClicked += this.recentHWDlg_ExportClicked;
            recentHWDlg.ApplyClicked += this.recentHWDlg_ApplyClicked;
            recentHWDlg.Dirty += this.recentHWDlg_Dirty;
            recentHWDlg.RestoreClicked += this.recentHWDlg_RestoreClicked;
            recentHWDlg.AutoRefreshInterfaceConnection = autoRefreshInterfaceConnection;
            // CreateRecentHwAccess and DestroyRecentHwAccess run only inside this branch. Access
            // is therefore released only when it was created.
            if (helper.StartTransaction())
            {
              CreateRecentHwAccess(string.Empty);
              // GetItems is passed as a delegate, so the dialog fetches the items itself.
              if (recentHWDlg.ShowDialog(this.GetItems) == DialogResult.OK)
              {
                // The decision is taken before the force flag is cleared. For example, with
                // auto-refresh off and the force flag true, the value is true, so the refresh at
                // the end still happens even though the flag is false by then.
                bool refreshItfsConnection = recentHWDlg.AutoRefreshInterfaceConnection || this.forceRefreshItfsConnection;
                if (this.forceRefreshItfsConnection)
                {
                  MessageWrapper.Submit(new InfoRefreshIFConnection());
                  this.forceRefreshItfsConnection = false;
                }

                // Platforms are updated, and deleted items are removed from the name server, only
                // when the dirty flag was set during this run.
                if (this.dirty)
                {
                  UpdatePlatforms();
                  UpdatePlatformNameServer(recentHWDlg.GetModifiedItems(RecentHWItemModifiedType.Deleted));
                }

                autoRefreshInterfaceConnection = recentHWDlg.AutoRefreshInterfaceConnection;
                // After an import, the names of all items are passed to the transaction together
                // with "import". Otherwise the transaction is finished without arguments. Both
                // results are discarded.
                if (imported)
                {
                  _ = helper.FinishTransaction(recentHWDlg.GetAllItems().Select(x => x.Name).ToList(), "import");
                }
                else
                {
                  _ = helper.FinishTransaction();
                }

                // The refresh runs after the transaction has been finished.
                RefreshInterfaceConnection(refreshItfsConnection);
              }
              else
              {
                // Any result other than OK cancels the transaction, so nothing from the dialog is
                // applied.
                _ = helper.CancelTransaction();
              }

              DestroyRecentHwAccess();
            }

            recentHWDlg.ImportClicked -= this.recentHWDlg_ImportClicked;
            recentHWDlg.ExportClicked -= this.recentHWDlg_ExportClicked;
            recentHWDlg.ApplyClicked -= this.recentHWDlg_ApplyClicked;
            recentHWDlg.RestoreClicked -= this.recentHWDlg_RestoreClicked;
            recentHWDlg.Dirty -= this.recentHWDlg_Dirty;
          }
        }
      }
      finally
      {
        DestroyDialog();
      }
    }
  }
}
