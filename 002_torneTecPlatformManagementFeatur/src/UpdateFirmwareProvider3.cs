/*
 * Opens a modal firmware-update wizard for a platform and its sub-platforms, and connects the
 * wizard's view model to provider callbacks. Component lifecycle events store the host
 * application's window handle and later clear it; UpdateFirmware uses that handle to set the
 * dialog's owner when the host is not WPF. Progress reports from the base class are passed on as
 * percentage text to StatusListenerCallback, which is set only while a wizard run is in progress.
 * The per-run state is set before the dialog opens and reset in a finally block.
 */
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using System;
using System.Windows;

namespace torneTec.PlatformManagement.FeatureProvider
{
  using torneTec.Common.Foundation.BasicDataStructureInterfaces.TypeFactories;
  using torneTec.Common.ServiceProviderInterfaces;
  using torneTec.PlatformManagement.BasicControls.Controls;
  using torneTec.PlatformManagement.BasicControls.Controls.UpdateFirmware;
  using torneTec.PlatformManagement.BasicControls.ViewModels;
  using torneTec.PlatformManagement.Foundation;
  using torneTec.PlatformManagement.WizardPagesLib;
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows.Interop;
  using System.IO;
  using System.Collections.Concurrent;
  using torneTec.Common.MessageHandler.MessageWrapper;
  using Platform = Automation.PlatformType;
  using torneTec.InterfaceDefinitions.PlatformManagement;
  using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
  using torneTec.PlatformManagement.FwUpdateManager;
  using torneTec.Common.Foundation.BasicDataStructures.Enumerable;
  using torneTec.PlatformManagement.Foundation.Utils;

  /// <summary>
  /// Implementation of support internal IUpdateProvider in the new model
  /// </summary>
  public sealed class UpdateFirmwareProvider3 : UpdateFirmwareProviderBase, IUpdateFirmwareProvider
  {
    /// <summary>
    /// Succeeds only when base creation succeeds, and adds no setup of its own.
    /// </summary>
    public override bool Create(object featureManager, object configuration)
    {
      if (base.Create(featureManager, configuration))
      {
        bool result = false;

        try
        {
            result = true;
        }
        catch (Exception)
        {
        }

        return result;
      }

      return false;
    }

    /// <summary>
    /// Connects to other components.
    /// </summary>
    protected override void ConnectToOtherComponents(object sender, torneTec.InterfaceDefinitions.PlatformManagement. ComponentStateEventArgs e)
    {
      base.ConnectToOtherComponents(sender, e);
    }

    /// <summary>
    /// Removes all component connections.
    /// </summary>
    protected override void RemoveComponentConnections(object sender, torneTec.InterfaceDefinitions.PlatformManagement.ComponentStateEventArgs e)
    {
      base.RemoveComponentConnections(sender, e);
    }

    /// <summary>
    /// Asks the service provider for component services and keeps their application window. If the
    /// service is unavailable, the handle keeps its earlier value, which starts as IntPtr.Zero.
    /// </summary>
    protected override void InsertGUIElements(object sender, torneTec.InterfaceDefinitions.PlatformManagement.ComponentStateEventArgs e)
    {
      // Get application window handle.
      var factory = Factory.CreateObjectQualified<ISpServiceProvider>(ObjectFactoryTypeNames.ServiceProvider);
      var componentServices = factory.GetService(typeof(torneTec.InterfaceDefinitions.PlatformManagement.Internal.IComponentServices).GUID) as torneTec.InterfaceDefinitions.PlatformManagement.Internal.IComponentServices;
      if (componentServices != null)
      {
        _applicationWindowHandle = componentServices.ApplicationWindow;
      }
    }

    /// <summary>
    /// Resetting to zero means later wizards get no native owner.
    /// </summary>
    protected override void RemoveGUIElements(object sender, torneTec.InterfaceDefinitions.PlatformManagement.ComponentStateEventArgs e)
    {
      _applicationWindowHandle = IntPtr.Zero;
    }

    /// <summary>
    /// Base handling runs first, then the value is shown as text, so progress 42 becomes "42%".
    /// Outside a wizard run the callback is null and the text is dropped.
    /// </summary>
    protected override void ProgressListener(Guid fwUpdateElementGuid, uint progress)
    {
      base.ProgressListener(fwUpdateElementGuid, progress);

      if (StatusListenerCallback != null)
      {
        this.StatusListenerCallback(fwUpdateElementGuid, string.Format("{0}%", progress.ToString()));
      }
    }

    /// <summary>
    /// UpdateFirmware points this at the update control's status listener and clears it in its
    /// finally block.
    /// </summary>
    public StatusListenerDelegate StatusListenerCallback { get; set; }

    #region IUpdateFirmwareProvider Member

    /// <summary>
    /// Native owner for the wizard in non-WPF hosts. Zero means no owner is assigned.
    /// </summary>
    private IntPtr _applicationWindowHandle = IntPtr.Zero;

    /// <summary>
    /// Does nothing for a null platform. Otherwise it blocks until the wizard closes.
    /// </summary>
    public void UpdateFirmware(IPlatformObject platform, IEnumerable<IPlatformObjectBase> subPlatforms)
    {
      if (platform != null)
      {
        try
        {
          // Kept only for this run; the finally block sets it back to null.
          CurrentPlatform = new Tuple<IPlatformObject, IEnumerable<IPlatformObjectBase>>(platform, subPlatforms);
          var dlg = new WizardWindow();

          // In a WPF host the main window owns the dialog, and the dialog itself becomes the
          // parent of message boxes. Otherwise the owner is set through interop when a handle is
          // known.
          if (IsWPFApplication)
          {
            dlg.Owner = Application.Current.MainWindow;
            System.Windows.Forms.IWin32Window winForm = dlg;
            MessageWrapper.SetParentWindowHandle(winForm);
          }
          else
          {
            WindowInteropHelper wih = new WindowInteropHelper(dlg);
            if (_applicationWindowHandle != IntPtr.Zero)
            {
              wih.Owner = _applicationWindowHandle;
            }
            MessageWrapper.SetParentWindowHandle1(wih.Handle);
          }

          // The lambdas let the model read and write the provider's repair mode, progress and
          // status directly. The using block disposes the model when the dialog closes or an
          // exception leaves the block.
          using (UpdateFirmwareWizardViewModel model = new UpdateFirmwareWizardViewModel(dlg, value => IsRepairMode = value, () => IsRepairMode, () => UpdateProgress, () => UpdateSubProgress, () => UpdateStatus))
          {
            dlg.SetActivePane(0);
            // Restores the saved dialog size and location, which are written back after the dialog
            // closes.
            DialogUserSettingsHelper.ReadSettings(dlg, FeatureManager as IProductSettingsProviderInternal, PlatformManagementSettings.SectionGui,
              PlatformManagementSettings.SettingUpdateFwDialogSize,
              PlatformManagementSettings.SettingUpdateFwDialogLocation);

            // Prepare archive dropdown menu.
            model.ArchiveSelectionModel.ArchiveVersions.Clear();
            List<ArchiveVersionItem> availableVersions = new List<ArchiveVersionItem>();
            ArchiveVersionItem archiveVersion = null;
            bool VersionsInstalled;

            Platform platformType = platform.ProvidedPlatformType;
            // For a multiprocessor platform, the type of its first contained platform decides
            // which archives are offered.
            if (platformType == Platform.Multiprocessor)
            {
              // Multiprocessor platform found.

              IMultiprocessorPlatform multiprocessorPlatform = platform as IMultiprocessorPlatform;
              ICommonPlatform commonPlatform = multiprocessorPlatform.Platforms[0];
              platformType = commonPlatform.PlatformType;
            }

            // Fills availableVersions and returns the recommended archive, which is null when
            // there is none. It also reports whether versions are installed.
            GetFirmwareArchivesForType(platformType, availableVersions, out archiveVersion, out VersionsInstalled);

            // With no recommended archive the tree is set to an empty sequence instead of being
            // calculated.
            if (archiveVersion == null)
            {
              model.ComponentSelectionModel.UpdateControl.FirmwareTree = new EmptyEnumerable<FirmwareItem>();
            }
            else
            {
              // prepare recommended firmware item list.
              IEnumerable<FirmwareItem> recommendedItems = RefreshArchiveAndUpdateInfo(platform, subPlatforms, archiveVersion);

              model.ComponentSelectionModel.UpdateControl.FirmwareTree = recommendedItems;
            }

            if (VersionsInstalled)
            {
              model.ComponentSelectionModel.UpdateFirmwareControlModel.TextSelectArchive = torneTec.PlatformManagement.BasicControls.Properties.Resources.TextUseAnotherTool;
            }

            model.ArchiveSelectionModel.WarnUserFunctor = DisplayUserWarning;

            // When archives exist, they fill the dropdown and the separate selector is hidden. The
            // recommended archive starts as both the selected and the recommended entry.
            if (availableVersions.Any())
            {
              availableVersions.ForEach(x => model.ArchiveSelectionModel.ArchiveVersions.Add(x));

              model.ComponentSelectionModel.UpdateFirmwareControlModel.IsArchiveSelectorVisible = false;
              model.ArchiveSelectionModel.IsArchiveSelectionAllowed = true;
              model.ArchiveSelectionModel.IsInstallationSelected = true;
              model.ArchiveSelectionModel.SelectedArchiveVersion = archiveVersion;
              model.ArchiveSelectionModel.RecommendedArchiveVersion = archiveVersion;
              model.ArchiveSelectionModel.Group();
            }

            // These functors route wizard actions such as update, browse, archive refresh and
            // warnings back to this provider.
            model.UpdateFunctor = UpdateFirmwareItems;
            model.BrowseFunctor = BrowseForFile;
            model.RefreshArchiveFunctor = SetCurrentArchiveInternal;
            model.WarnUserFunctor = DisplayUserWarning;
            // From this point, progress reports reach the wizard's update control.
            StatusListenerCallback = model.ComponentSelectionModel.UpdateControl.StatusListener;

            // Show dialog.
            dlg.ShowDialog();

            // Runs only on a normal close; an exception skips saving the settings.
            DialogUserSettingsHelper.WriteSettings(dlg, FeatureManager as IProductSettingsProviderInternal, PlatformManagementSettings.SectionGui,
              PlatformManagementSettings.SettingUpdateFwDialogSize,
              PlatformManagementSettings.SettingUpdateFwDialogLocation);
          }
        }
        catch (ArcHandlingOtherPfmInstanceRunning)
        {

        }
        finally
        {
          // Clearing these keeps progress from going to a disposed model and lets the next call
          // start fresh.
          StatusListenerCallback = null;
          CurrentPlatform = null;
          SelectedArchiveFilename = string.Empty;
        }
      }
    }

    /// <summary>
    /// Same as the full overload with no sub-platforms.
    /// </summary>
    public void UpdateFirmware(IPlatformObject platform)
    {
      UpdateFirmware(platform, null);
    }

    #endregion
  }
}
