/*
 * Provides a firmware update feature: Create builds a firmware update manager and a wizard dialog,
 * and the rest of the class fills that wizard with installed archives and a tree of firmware items
 * for the current platform. The current platform comes from UpdateFirmware or, when navigator
 * events are attached, from navigator node selections. RefreshArchiveAndUpdateInfo loads the
 * archive and inventory through the manager's command list, and ConvertFirmwareList turns the
 * result into FirmwareItem trees. UpdateFirmwareItems runs the chosen items inside a platform
 * transaction, polls until each one finishes and reports progress through events. The processId
 * from Create, CurrentPlatform, the selected archive name and a per-platform model cache are
 * shared state, and a committed configuration save clears them.
 */
using torneTec.PlatformManagement.BasicControls.Controls.UpdateFirmware;
using torneTec.PlatformManagement.BasicControls.Extensions;
using torneTec.PlatformManagement.FeatureProvider.Messages;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.Foundation.Utils;
using torneTec.Common.Foundation.BasicDataStructures.Enumerable;
using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.ComAdapter;
using torneTec.Common.ServiceProviderInterfaces;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.PlatformManagement.Automation;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.PlatformManagement.FwUpdateManager;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Interop;
using System.Xml;
using System.Xml.Serialization;
using Cursor = System.Windows.Forms.Cursor;
using Cursors = System.Windows.Forms.Cursors;

namespace torneTec.PlatformManagement.FeatureProvider
{
  public class UpdateFirmwareProvider2 : FeatureProviderBase, IUpdateFirmwareProvider, IUpdateFirmwareProvider2, IUpdateFirmwareProvider3, IXDeskCommand
  {
    /// <summary>
    /// Created in Create and released in Dispose; every archive, inventory and update call goes
    /// through it.
    /// </summary>
    IFwUpdateManager fwUpdateManager;
    BasicControls.Controls.UpdateFirmwareWizard wizard;
    /// <summary>
    /// Command list handle filled by FwUpdateManagerCmdListCreate in Create and passed to every
    /// later command list call, so none of them can run before Create has succeeded.
    /// </summary>
    uint processId;
    /// <summary>
    /// Caches one selection view model per platform, keyed by PoName, so reselecting a platform
    /// brings back its earlier archive choice; cleared after a committed save and on Dispose.
    /// </summary>
    private Dictionary<string, BasicControls.Controls.UpdateFirmware.UpdateFirmwareControlViewModel> _platformToModelMapping = new Dictionary<string, BasicControls.Controls.UpdateFirmware.UpdateFirmwareControlViewModel>();
    protected override int SubModuleNumber => int.Parse(Properties.Resources.IDS_SUBMODULENUMBER);
    /// <summary>
    /// Builds a selection view model from the installed archives for the platform's type. For a
    /// multiprocessor platform the type of its first sub-platform is used. With a preferred archive
    /// the selector is expanded only when there is more than one archive: two archives give an
    /// expanded list with the preferred one preselected and recommended, one archive gives a
    /// collapsed selector. Without a preferred archive the list is expanded and nothing is
    /// selected, and with no archives at all it stays collapsed and empty.
    /// </summary>
    private BasicControls.Controls.UpdateFirmware.UpdateFirmwareControlViewModel CreateModel(IPlatformObjectBase platform)
    {
      BasicControls.Controls.UpdateFirmware.UpdateFirmwareControlViewModel model;
      List<ArchiveVersionItem> archiveCollection = new List<ArchiveVersionItem>();
      ArchiveVersionItem selectedArchive = null;
      PlatformType provPlType = platform.ProvidedPlatformType;
      if (provPlType == PlatformType.MULTIPROCESSOR)
      {
        ICommonPlatform subplatform = (platform as IMultiprocessorPlatform).Platforms.Item(0);
        provPlType = subplatform.PlatformType;
      }
      GetFirmwareArchivesForType(provPlType, archiveCollection, out selectedArchive);

      if (archiveCollection.Any())
      {
        if (selectedArchive != null)
        {
          model = new BasicControls.Controls.UpdateFirmware.UpdateFirmwareControlViewModel(wizard.SelectionControl)
          {
            IsArchiveSelectionEnabled = true,
            IsArchiveSelectorExpanded = archiveCollection.Count > 1,
            WarnUserFunctor = DisplayUserWarning,
            SelectedArchiveVersion = selectedArchive ,
            RecommendedArchiveVersion = selectedArchive
          };
        }
        else
        {
          model = new BasicControls.Controls.UpdateFirmware.UpdateFirmwareControlViewModel(wizard.SelectionControl)
          {
            IsArchiveSelectionEnabled = true,
            IsArchiveSelectorExpanded = true,
            WarnUserFunctor = DisplayUserWarning
          };
        }

        // Archives are added after the initializer has run, so they keep the release and version
        // order that GetFirmwareArchivesForType produced.
        archiveCollection.ForEach(x => model.ArchiveVersions.Add(x));
      }
      else
      {
        model = new BasicControls.Controls.UpdateFirmware.UpdateFirmwareControlViewModel(wizard.SelectionControl)
        {
          IsArchiveSelectionEnabled = true,
          IsArchiveSelectorExpanded = false,
          WarnUserFunctor = DisplayUserWarning
        };
      }

      return model;
    }

    /// <summary>
    /// Same as the two-argument overload with no sub-platforms, which leaves the whole platform as
    /// the update target.
    /// </summary>
    public void UpdateFirmware(IPlatformObject platform)
    {
      UpdateFirmware(platform, null);
    }

    /// <summary>
    /// Prepares and shows the wizard modally for the given platform. The owner window, archive and
    /// update info, first pane and saved size and position are set before ShowDialog; settings are
    /// written back after it returns. ArcHandlingOtherPfmInstanceRunning, which
    /// RefreshArchiveAndUpdateInfo rethrows, ends the call quietly without showing the dialog.
    /// </summary>
    public void UpdateFirmware(IPlatformObject platform, IEnumerable<IPlatformObjectBase> subPlatforms)
    {
      try
      {
        // set parent window
        Guid serviceIfId = typeof (IComponentServices).GUID;
        if (Guid.Empty != serviceIfId)
        {
          // The host's application window handle is taken from the component services when that
          // service exists and gives a handle other than zero; otherwise the WPF application's
          // main window becomes the owner.
          ISpServiceProvider serviceProvider = Common.Foundation.BasicDataStructureInterfaces.TypeFactories.Factory.CreateObjectQualified<ISpServiceProvider>(ObjectFactoryTypeNames.ServiceProvider);
          object service = serviceProvider.GetService(serviceIfId);
          IComponentServices componentServices = service as IComponentServices;
          if (componentServices != null && componentServices.ApplicationWindow != IntPtr.Zero)
          {
            // The host window is a native handle rather than a WPF Window, so ownership has to be
            // set through WindowInteropHelper.
            new WindowInteropHelper(wizard).Owner = componentServices.ApplicationWindow;
          }
          else
          {
            wizard.Owner = Application.Current.MainWindow;
          }
        }

        // Sets CurrentPlatform and loads archive and update info before the dialog opens, so the
        // firmware tree is already filled when it appears.
        RefreshArchiveAndUpdateInfo(platform, subPlatforms);
        wizard.SetActivePane(0);
        // The window handle exists only once the wizard window has been created, so it is read in
        // the Activated handler rather than here.
        wizard.Activated += (o, e) =>
                            {
                              WindowInteropHelper wih = new WindowInteropHelper(wizard);
                              // Some controls e.g. message box use the parent window wnd to disable their peer windows
                              // Using MCDialog.OwnerHandle instead of parent wnd is the better way
                              // MCDialog.OwnerHandle does not affected by the state of the parent window.
                              MessageWrapper.SetParentWindowHandle1(wih.Handle);
                            };
        DialogUserSettingsHelper.ReadSettings(wizard, FeatureManager as IProductSettingsProviderInternal, PlatformManagementSettings.SectionGui,
          PlatformManagementSettings.SettingUpdateFwDialogSize, PlatformManagementSettings.SettingUpdateFwDialogLocation);

        // Rebuilds the archive selection list from scratch on each call, using the same type
        // resolution as CreateModel.
        wizard.ArchiveSelectionModel.ArchiveVersions.Clear();
        List<ArchiveVersionItem> archiveCollection = new List<ArchiveVersionItem>();
        ArchiveVersionItem selectedArchive = null;
        PlatformType provPlType = platform.ProvidedPlatformType;
        if (provPlType == PlatformType.MULTIPROCESSOR)
        {
          ICommonPlatform subplatform = (platform as IMultiprocessorPlatform).Platforms.Item(0);
          provPlType = subplatform.PlatformType;
        }
        GetFirmwareArchivesForType(provPlType, archiveCollection, out selectedArchive);


        if (archiveCollection.Any())
        {
          archiveCollection.ForEach(x => wizard.ArchiveSelectionModel.ArchiveVersions.Add(x));

          // With installed archives present, the selection model switches to installation
          // selection and preselects the preferred archive, if any; without archives these
          // settings are left as they were.
          wizard.SelectionControlModel.IsArchiveSelectorVisible = false;
          wizard.ArchiveSelectionModel.IsArchiveSelectionAllowed = true;
          wizard.ArchiveSelectionModel.IsInstallationSelected = true;
          wizard.ArchiveSelectionModel.SelectedArchiveVersion = selectedArchive;
          wizard.ArchiveSelectionModel.RecommendedArchiveVersion = selectedArchive;
          wizard.ArchiveSelectionModel.WarnUserFunctor = DisplayUserWarning;
          wizard.ArchiveSelectionModel.Group();
        }
        wizard.ShowDialog();
        DialogUserSettingsHelper.WriteSettings(wizard, FeatureManager as IProductSettingsProviderInternal, PlatformManagementSettings.SectionGui,
          PlatformManagementSettings.SettingUpdateFwDialogSize, PlatformManagementSettings.SettingUpdateFwDialogLocation);
      }
      catch (ArcHandlingOtherPfmInstanceRunning)
      {
        return;
      }
    }

    /// <summary>
    /// Called by the view models when the user leaves a choice. For the reason "Recommended" a
    /// warning leaving recommended firmware is shown; the result is true in every case, so the user
    /// is warned but never stopped.
    /// </summary>
    private bool DisplayUserWarning(string reason)
    {
      bool proceed = true;

      if (reason == "Recommended")
      {
        MessageWrapper.Submit(new WarningLeavingRecommendedFirmware());
      }

      return proceed;
    }

    /// <summary>
    /// Fills archiveCollection with one item per installed release and version and returns the
    /// preferred one. The manager's data is nested as release, then version, then a property
    /// dictionary; since both outer levels are SortedDictionary instances, items come out ordered
    /// by release and then by version string. Property keys not listed in the switch are ignored.
    /// selectedArchive stays null when no entry matches the preferred archive or nothing is
    /// installed.
    /// </summary>
    private void GetFirmwareArchivesForType(PlatformType type, IList<ArchiveVersionItem> archiveCollection, out ArchiveVersionItem selectedArchive)
    {
      SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>> installedArchives;
      Dictionary<string, string> preferredInstalledArchive;
      ArchiveVersionItem selectedItem = null;
      
      fwUpdateManager.FwUpdateManagerInstalledArchivesInfoGet(type,
        out installedArchives, out preferredInstalledArchive);

      if (installedArchives.Any())
      {
        installedArchives.Keys.ToList().ForEach(release =>
        {
          var versions = installedArchives[release];
          versions.Keys.ToList().ForEach(version =>
          {
            ArchiveVersionItem item = new ArchiveVersionItem {Release = release, Version = version};

            var values = versions[version];
            values.Keys.ToList().ForEach(key =>
            {
              switch (key)
              {
                case "DISPLAY_NAME":
                  item.DisplayName = values[key];
                  break;
                case "DESCRIPTION":
                  item.Description = values[key];
                  break;
                case "INSTALLATION_DATE":
                  item.Date = values[key];
                  break;
                case "ROOT_DIRECTORY":
                  item.Path = values[key];
                  break;
                case "FILENAME":
                  item.FileName = values[key];
                  break;
                case "IS_INSTALLED_ARCHIVE":
                  // An archive marked as not installed (value "FALSE" in any case) becomes a
                  // limited item; any other value leaves it unlimited.
                  item.IsLimitedItem = string.Equals("FALSE", values[key], StringComparison.CurrentCultureIgnoreCase);
                  break;
                case "BELONGS_TO_ACTIVE_RCP_HIL":
                  item.BelongsToActiveRelease = string.Equals("TRUE", values[key], StringComparison.CurrentCultureIgnoreCase);
                  break;
              }
            });
            
            archiveCollection.Add(item);
            // object.Equals on two dictionaries compares references, so the preferred archive is
            // found only when the manager hands back the very same property dictionary instance
            // that appears in installedArchives.
            if (object.Equals(values, preferredInstalledArchive))
            {
              selectedItem = item;
            }
          });
        });
      }

      selectedArchive = selectedItem;
    }

    /// <summary>
    /// Holds the platform and optional sub-platforms whose firmware is shown; Item2 is null when
    /// the whole platform is meant.
    /// </summary>
    Tuple<IPlatformObject, IEnumerable<IPlatformObjectBase>>  _currentPlatform;

    /// <summary>
    /// Setting null also resets the wizard's archive model and replaces the selection model with an
    /// empty, disabled one, so no stale archive data stays visible after the platform is dropped.
    /// </summary>
    private Tuple<IPlatformObject, IEnumerable<IPlatformObjectBase>> CurrentPlatform
    {
      get { return _currentPlatform; }
      set
      {
        _currentPlatform = value;
        if (_currentPlatform == null)
        {
          wizard.ArchiveSelectionModel.ArchiveVersions.Clear();
          wizard.ArchiveSelectionModel.SelectedArchiveVersion = null;
          wizard.ArchiveSelectionModel.RecommendedArchiveVersion = null;
          wizard.ArchiveSelectionModel.SelectedArchiveFile = null;

          wizard.SelectionControlModel = new UpdateFirmwareControlViewModel(wizard.SelectionControl)
            {
              SelectedFirmwareArchive = null,
              RecommendedArchiveVersion = null,
              SelectedArchiveVersion = null,
              IsArchiveSelectorExpanded = false,
              IsArchiveSelectionEnabled = false,
            };
        }
      }
    }

    /// <summary>
    /// Loads archive and inventory for the platform and shows the resulting firmware tree.
    /// CurrentPlatform is set first, so it stays set even when loading fails and later archive
    /// browsing still has a target. A null archive path is passed, so the manager chooses the
    /// archive and reports its name.
    /// </summary>
    private void RefreshArchiveAndUpdateInfo(IPlatformObject platform, IEnumerable<IPlatformObjectBase> subPlatforms)
    {
      String currentArchiveName = null;
      CurrentPlatform = new Tuple<IPlatformObject, IEnumerable<IPlatformObjectBase>>(platform, subPlatforms);
      try
      {
        using (MessageWrapper.CreateLazyContext(new IDS_FIRMWARE_ARCHIVE_LOAD_MESSAGE()))
        {
          fwUpdateManager.FwUpdateManagerCmdListArchiveAndInventoryLoad(processId, platform, subPlatforms, null,
            out currentArchiveName);
        }
      }
      catch (ArcHandlingOtherPfmInstanceRunning)
      {
        // Rethrown so the caller, not this method, decides how to end when another instance holds
        // the archive handling.
        throw;
      }
      catch (ArcHandlingException)
      {
        // On a load failure the user gets an error message, the archive name shows "---" and the
        // tree is emptied; update info generation is skipped.
        MessageWrapper.Submit(new IDS_FIRMWARE_ARCHIVE_LOAD_ERROR());
        SelectedArchiveFilename = "---";
        var firmwareItems = new EmptyEnumerable<BasicControls.Controls.UpdateFirmware.FirmwareItem>();
        wizard.SelectionControl.FirmwareTree = firmwareItems;
        return;
      }

      SelectedArchiveFilename = currentArchiveName;

      // With no archive name, update info is not generated and the firmware tree keeps what it
      // showed before.
      if (!String.IsNullOrEmpty(currentArchiveName))
      {
        IEnumerable<IFwUpdateElement> fwUpdateElements = null;
        fwUpdateManager.FwUpdateManagerCmdListUpdateInfoGenerate(processId, FwUpdateInfoContext.ALL, out fwUpdateElements);
        if (fwUpdateElements != null)
        {
          // create a resulting firmware list by traversing the resulting tree recursive
          // Maybe we need a compare between the resulting bundle/firmware elements and the firmware tree we
          // created during the last load archive share command.
          // Be aware: We are passing the tree structure into the form and not a flat list!!!
          var firmwareList = ConvertFirmwareList(fwUpdateElements);
          wizard.SelectionControl.FirmwareTree = firmwareList;
        }
      }
    }

    /// <summary>
    /// Turns the manager's element tree into FirmwareItems, keeping order and nesting: each
    /// top-level element becomes a root item, and CreateFirmwareItems attaches its descendants
    /// depth first.
    /// </summary>
    private IEnumerable<BasicControls.Controls.UpdateFirmware.FirmwareItem> ConvertFirmwareList(IEnumerable<IFwUpdateElement> fwUpdateElements)
    {
      var firmwareList = new List<BasicControls.Controls.UpdateFirmware.FirmwareItem>();
      foreach(var fwUpdateElement in fwUpdateElements)
      {
        var firmwareItem = NewFirmwareItem(fwUpdateElement);
        if (fwUpdateElement.Children.Any())
          CreateFirmwareItems(firmwareItem, fwUpdateElement.Children);
        firmwareList.Add(firmwareItem);
      }
      return firmwareList;
    }

    /// <summary>
    /// Recursive helper that appends one item per element under the parent, each one already
    /// carrying its own subtree before it is added.
    /// </summary>
    private void CreateFirmwareItems(BasicControls.Controls.UpdateFirmware.FirmwareItem parentFirmwareItem, IEnumerable<IFwUpdateElement> fwUpdateElements)
    {
      foreach (var fwUpdateElement in fwUpdateElements)
      {
        var firmwareItem = NewFirmwareItem(fwUpdateElement);
        if (fwUpdateElement.Children.Any())
          CreateFirmwareItems(firmwareItem, fwUpdateElement.Children);
        parentFirmwareItem.Items.Add(firmwareItem);
      }
    }

    /// <summary>
    /// Maps one update element onto a display item. A version result of Differ makes the item
    /// updateable and preselected for update, Error makes it repairable, and any other result
    /// leaves both false. The GUID string is the identifier the status listener reports progress
    /// against, and Tag keeps the element so UpdateFirmwareItems can pass it back to the manager.
    /// </summary>
    private BasicControls.Controls.UpdateFirmware.FirmwareItem NewFirmwareItem(IFwUpdateElement element)
    {
      BasicControls.Controls.UpdateFirmware.FirmwareItem firmwareItem = new BasicControls.Controls.UpdateFirmware.FirmwareItem();

      firmwareItem.Text = element.DisplayName;
      firmwareItem.Update = element.VersionCompareResult == EFwVersionCompareResult.Differ;
      firmwareItem.CurrentFirmware = element.CurrentVersion;
      firmwareItem.AvailableFirmware = element.AvailableVersion;
      firmwareItem.IsUpdateable = element.VersionCompareResult == EFwVersionCompareResult.Differ;
      firmwareItem.IsRepairable = element.VersionCompareResult == EFwVersionCompareResult.Error;
      firmwareItem.IsSuperUser = IsSuperUser;
      firmwareItem.Identifier = element.Guid.ToString();
      firmwareItem.Tag = element;
      firmwareItem.SetIsUpdateableElement(element.IsUpdatable);
      firmwareItem.SetUpdateStatus((int)element.UpdateState);

      return firmwareItem;
    }

    /// <summary>
    /// Builds a tree from a column matrix: row 0 holds a type code, row 1 a bundle name, row 2 the
    /// current version, row 3 the available version and row 5 the display text, one column per
    /// firmware. Type "0" makes the item updateable and preselected, "1" makes it repairable. Each
    /// item goes under the bundle named in its column, every bundle after the first is nested under
    /// the first, and only that first bundle is returned. For example bundles A, B, A give roots A
    /// with child B.
    /// </summary>
    private IEnumerable<BasicControls.Controls.UpdateFirmware.FirmwareItem> ConvertFirmwareList(List<List<string>> FirmwareMatrix)
    {
      var firmwareList = new List<BasicControls.Controls.UpdateFirmware.FirmwareItem>();
      var bundlesList = new List<BasicControls.Controls.UpdateFirmware.FirmwareItem>();
      if (FirmwareMatrix.Count() != 0)
      {
        if (FirmwareMatrix.ElementAt(0).Count() != 0)
        {
          var distinctBundles = FirmwareMatrix.ElementAtOrDefault(1).Distinct();
          foreach (var bundleName in distinctBundles)
          {
            BasicControls.Controls.UpdateFirmware.FirmwareItem firmwareItem = new BasicControls.Controls.UpdateFirmware.FirmwareItem();
            firmwareItem.Text = bundleName;
            firmwareItem.Update = false;
            bundlesList.Add(firmwareItem);
          }

          for (int i = 0; i < FirmwareMatrix.ElementAt(0).Count(); i++)
          {
            var currentFirmware = FirmwareMatrix.ElementAt(2).ElementAt(i);
            var availableFirmware = FirmwareMatrix.ElementAt(3).ElementAt(i);
            var text = FirmwareMatrix.ElementAt(5).ElementAt(i);
            var type = FirmwareMatrix.ElementAt(0).ElementAt(i);
            var platformName = FirmwareMatrix.ElementAt(1).ElementAt(i);
            var guid = FirmwareMatrix.ElementAt(4).ElementAt(i);
            BasicControls.Controls.UpdateFirmware.FirmwareItem firmwareItem = new BasicControls.Controls.UpdateFirmware.FirmwareItem();
            firmwareItem.Text = text;
            firmwareItem.AvailableFirmware = availableFirmware;
            firmwareItem.CurrentFirmware = currentFirmware;
            firmwareItem.IsUpdateable = type.Equals("0");
            firmwareItem.IsSuperUser = IsSuperUser;
            firmwareItem.IsRepairable = type.Equals("1");
            // The column index serves as the identifier here, unlike the GUID used by the
            // element-based conversion.
            firmwareItem.Identifier = i.ToString();
            firmwareItem.Update = firmwareItem.IsUpdateable;
            bundlesList.Find(x => x.Text == platformName).Items.Add(firmwareItem);
          }

          if (bundlesList.Count() > 1)
          {
            for (int i = 1; i < bundlesList.Count(); i++)
            {
              bundlesList.ElementAt(0).Items.Add(bundlesList.ElementAt(i));
            }
          }
          firmwareList.Add(bundlesList.ElementAt(0));
        }
      }

      return firmwareList;
    }

    /// <summary>
    /// Runs only when the base creation succeeds. Configuration is read before the wizard is built,
    /// because the wizard constructor receives the negated AttachToNavigatorEvents value; the
    /// manager is initialised before the command list is created because the list handle depends on
    /// it.
    /// </summary>
    public override Boolean Create(Object featureManager, Object configuration)
    {
      if (base.Create(featureManager, configuration) == true)
      {
        ReadConfiguration();

        // Create and initialize the firmware update manager.
        fwUpdateManager = new FwUpdateManager.FwUpdateManager();
        fwUpdateManager.FwUpdateManagerInit(FeatureManager.Coordinator, MessageWrapper);

        // create a low level command list
        fwUpdateManager.FwUpdateManagerCmdListCreate(out processId);

        // create the user dialog
        wizard = new BasicControls.Controls.UpdateFirmwareWizard(value => IsRepairMode = value, () => IsRepairMode, !AttachToNavigatorEvents);
        // Wires the wizard's browse, update and archive setter callbacks to this class, so user
        // actions in the dialog come back to BrowseForFile, UpdateFirmwareItems and
        // SetCurrentArchiveInternal.
        wizard.BrowseFunctor = BrowseForFile;
        wizard.SelectionControl.UpdateFunctor = UpdateFirmwareItems;
        // Starts with an empty tree so the selection control has a list to bind to before any
        // platform has been chosen.
        List<BasicControls.Controls.UpdateFirmware.FirmwareItem> firmwareTree = new List<BasicControls.Controls.UpdateFirmware.FirmwareItem>();
        wizard.SelectionControl.FirmwareTree = firmwareTree;
        wizard.SelectedArchiveSetterFunctor = SetCurrentArchiveInternal;

        return true;
      }

      return false;
    }

    /// <summary>
    /// Scans the children of each top-level configuration node and reads only
    /// AttachToNavigatorEvents, whose text is parsed as an integer: "1" gives true, "0" gives
    /// false, and text that is not an integer throws a FormatException out of Create.
    /// </summary>
    private void ReadConfiguration()
    {
      if (Configuration != null)
      {
        foreach (XmlNode node in Configuration.ChildNodes)
        {
          foreach (XmlNode childNode in node.ChildNodes)
          {
            string name = childNode.Name;

            switch (name)
            {
              case "AttachToNavigatorEvents":
                AttachToNavigatorEvents = Convert.ToBoolean(int.Parse(childNode.InnerText));
                break;
            }
          }
        }
      }
    }

    /// <summary>
    /// Undoes each subscription and command registration made in ConnectToOtherComponents, in
    /// roughly the same shape, before handing over to the base class.
    /// </summary>
    protected override void RemoveComponentConnections(object sender, ComponentStateEventArgs e)
    {
      ISupportInfoProviderInternal supportInfoProvider = FeatureManager.GetFeature(PlatformManagementConstants.SupportInfoProvider) as ISupportInfoProviderInternal;
      if (supportInfoProvider != null)
      {
        // disconnect from support info provider
        supportInfoProvider.SupportInfoFileCreated -= supportInfoProv_SupportInfoFileCreated;
      }

      if (AttachToNavigatorEvents)
      {
        ISelectPlatformNode navigatorProvider = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderNavigator) as ISelectPlatformNode;
        if (navigatorProvider != null)
        {
          // disconnect from platform navigator
          navigatorProvider.PlatformNodeSelected -= navigatorProv_PlatformNodeSelected;
        }
      }

      ((ICommandManager)FeatureManager.Coordinator.CommandManager).Unregister(CommandId.UpdateFirmwareFileImport, this);
      ((ICommandManager)FeatureManager.Coordinator.CommandManager).Unregister(CommandId.UpdateFirmwareToggleSuperMode, this);
      ((ICommandManager)FeatureManager.Coordinator.CommandManager).Unregister(CommandId.UpdateFirmwToggleRepairMode, this);

      this.FirmwareOperationStarted -= UpdateFirmwareProvider2_FirmwareOperationStarted;
      this.FirmwareOperationFinished -= UpdateFirmwareProvider2_FirmwareOperationFinished ;

      var transactionStateEvent = FeatureManager as ITransactionStateEvents;
      if (transactionStateEvent != null)
      {
        transactionStateEvent.TransactionStateChanging -= TransactionStateChanging;
      }

      base.RemoveComponentConnections(sender, e);
    }
    /// <summary>
    /// Registers the three firmware commands with this object as handler, subscribes to support
    /// info creation, to navigator selection when configured, to its own operation start and finish
    /// events and to transaction state changes.
    /// </summary>
    protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
    {
      ((ICommandManager)FeatureManager.Coordinator.CommandManager).Register(CommandId.UpdateFirmwareFileImport, this);
      ((ICommandManager)FeatureManager.Coordinator.CommandManager).Register(CommandId.UpdateFirmwareToggleSuperMode, this);
      ((ICommandManager)FeatureManager.Coordinator.CommandManager).Register(CommandId.UpdateFirmwToggleRepairMode, this);

      ISupportInfoProviderInternal supportInfoProvider = FeatureManager.GetFeature(PlatformManagementConstants.SupportInfoProvider) as ISupportInfoProviderInternal;
      if (supportInfoProvider != null)
      {
        // connect with support info provider
        supportInfoProvider.SupportInfoFileCreated += supportInfoProv_SupportInfoFileCreated;
      }

      if (AttachToNavigatorEvents)
      {
        ISelectPlatformNode navigatorProvider = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderNavigator) as ISelectPlatformNode;
        if (navigatorProvider != null)
        {
          // connect with platform navigator
          navigatorProvider.PlatformNodeSelected += navigatorProv_PlatformNodeSelected;
        }
      }

      this.FirmwareOperationStarted += UpdateFirmwareProvider2_FirmwareOperationStarted;
      this.FirmwareOperationFinished += UpdateFirmwareProvider2_FirmwareOperationFinished;

      var transactionStateEvent = FeatureManager as ITransactionStateEvents;
      if (transactionStateEvent != null)
      {
        transactionStateEvent.TransactionStateChanging += TransactionStateChanging;
      }

      base.ConnectToOtherComponents(sender, e);
    }

    /// <summary>
    /// After a configuration save or save-as has committed, the current platform, the firmware tree
    /// and the cached view models are dropped, so the next selection rebuilds them from fresh
    /// manager data.
    /// </summary>
    private void TransactionStateChanging(object sender, TransactionStateEventArgs e)
    {
      if (e.Transaction == TransactionType.SaveConfiguration || e.Transaction == TransactionType.SaveConfigurationAs)
      {
        if (e.NewValue == TransactionState.AfterCommit) // clear the buffer
        {
          // Clear the current buffers

          this.CurrentPlatform = null;
          wizard.SelectionControl.FirmwareTree = new BasicControls.Controls.UpdateFirmware.FirmwareItem[] { };
          this._platformToModelMapping.Clear();
        }
      }
    }

    /// <summary>
    /// Sets the flag that makes navigator selections be ignored while an update runs.
    /// </summary>
    private void UpdateFirmwareProvider2_FirmwareOperationStarted(object sender, EventArgs e)
    {
      this.FirmwareOperationPending = true;
    }

    /// <summary>
    /// Clears the flag, so navigator selections take effect again.
    /// </summary>
    private void UpdateFirmwareProvider2_FirmwareOperationFinished(object sender, EventArgs e)
    {
      this.FirmwareOperationPending = false;
    }

    /// <summary>
    /// Set and cleared only through the provider's own start and finish events.
    /// </summary>
    private bool FirmwareOperationPending { get; set; }

    /// <summary>
    /// Switches the wizard to the platform behind the selected navigator node, unless a firmware
    /// operation is running. Processing units and processor boards load their platform's archive
    /// and update info; an MpSystem node or any other node type empties the tree, shows "---" and
    /// clears CurrentPlatform. A processor board whose platform is a multiprocessor platform
    /// changes nothing. The finally block resets the cursor on every path, including the early
    /// returns.
    /// </summary>
    private void navigatorProv_PlatformNodeSelected(object sender, PlatformNodeSelectedEventArgs e)
    {
      if (FirmwareOperationPending)
        return;

      IPlatformNode node = e.CurrentSelectedPlatformNode;
      if (node != null)
      {
        try
        {
          if (node.Type.Equals("ProcessingUnit"))
          {
            IPlatformObject associatedPlatform = GetAssociatedPlatform(node);
            if (associatedPlatform != null)
            {
              Cursor.Current = Cursors.WaitCursor;

              SetModelForPlatform(associatedPlatform);

              try
              {
                // Picks the processing unit whose hardware tree root is the selected node and
                // passes it as the only sub-platform, so just that unit is addressed.
                var pu = (associatedPlatform as IProcessingUnitOwningPlatform).ProcessingUnits.FirstOrDefault(x => node.Source.Equals((x as IHardwareTree).Root)) as IPlatformObjectBase;
                RefreshArchiveAndUpdateInfo(associatedPlatform, new[] { pu });
                return;
              }
              catch (ArcHandlingOtherPfmInstanceRunning)
              {
                return;
              }
            }
          }
          else if (node.Type.Equals("ProcessorBoard"))
          {
            IPlatformObjectBase platform = (node.Source as IHardwareNode).HardwareTree as IPlatformObjectBase;

            if (platform != null && !(platform is IMultiprocessorPlatform))
            {
              SetModelForPlatform(platform);

              List<IPlatformObjectBase> subPlatforms = null;
              var mpMember = platform as IMultiprocessorMember;
              // A board inside a multiprocessor system is loaded through its parent platform with
              // the board as the only sub-platform.
              if (mpMember != null && mpMember.IsMpMember)
              {
                subPlatforms = new List<IPlatformObjectBase>();
                subPlatforms.Add(platform);
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                  RefreshArchiveAndUpdateInfo(mpMember.ParentPlatform, subPlatforms);
                  return;
                }
                catch (ArcHandlingOtherPfmInstanceRunning)
                {
                  return;
                }
              }
              Cursor.Current = Cursors.WaitCursor;
              try
              {
                // A standalone board is loaded with no sub-platforms, so the whole platform is the
                // target.
                RefreshArchiveAndUpdateInfo(platform as IPlatformObject, subPlatforms);
                return;
              }
              catch (ArcHandlingOtherPfmInstanceRunning)
              {
                return;
              }
            }
          }
          else if (node.Type.Equals("MpSystem"))
          {
            // the MpSystem is too high in the hierarchie
            // and will be ignored

            var emptyTreeU = new EmptyEnumerable<BasicControls.Controls.UpdateFirmware.FirmwareItem>();
            wizard.SelectionControl.FirmwareTree = emptyTreeU;
            this.SelectedArchiveFilename = "---";
            this.CurrentPlatform = null;

            return;
          }
          else
          {
            // e.g. layout part ...
            var emptyTree = new EmptyEnumerable<BasicControls.Controls.UpdateFirmware.FirmwareItem>();
            wizard.SelectionControl.FirmwareTree = emptyTree;
            this.SelectedArchiveFilename = "---";
            this.CurrentPlatform = null;
          }
        }
        finally
        {
          Cursor.Current = Cursors.Default;
        }
      }
    }

    /// <summary>
    /// Puts the cached view model for the platform into the wizard, creating and caching one first
    /// when none exists for that PoName, then asks it to regroup its archives.
    /// </summary>
    private void SetModelForPlatform(IPlatformObjectBase platform)
    {
      BasicControls.Controls.UpdateFirmware.UpdateFirmwareControlViewModel currentModel;
      if (!_platformToModelMapping.TryGetValue(platform.PoName, out currentModel))
      {
        currentModel = CreateModel(platform);
        _platformToModelMapping[platform.PoName] = currentModel;
      }

      wizard.SelectionControlModel = currentModel;
      currentModel.Group();
    }

    /// <summary>
    /// Returns null when the node source is not a hardware node or its hardware tree is not a
    /// platform object.
    /// </summary>
    private IPlatformObject GetAssociatedPlatform(IPlatformNode node)
    {
      IPlatformObject associatedPlatform = null;
      IHardwareNode hardwareNode = node.Source as IHardwareNode;
      if (hardwareNode != null)
      {
        associatedPlatform = hardwareNode.HardwareTree as IPlatformObject;
      }
      return associatedPlatform;
    }

    /// <summary>
    /// Adds the manager's archive information to a newly created support info file.
    /// </summary>
    private void supportInfoProv_SupportInfoFileCreated(object sender, SupportInfoEventArgs e)
    {
      XmlNode archiveNode = fwUpdateManager.FwUpdateManagerSupportInfoGet();
      // XmlNode.AppendChild only accepts nodes owned by the same document, so the node is first
      // deep-imported into the support info's document.
      XmlNode archiveNodeImport = e.SupportInfo.OwnerDocument.ImportNode(archiveNode, true);
      e.SupportInfo.AppendChild(archiveNodeImport);
    }

    /// <summary>
    /// Lets the user pick an .arc file and loads it for the current platform. Without a current
    /// platform a message is shown and nothing is loaded. On cancel the archive stays unchanged; in
    /// every case the returned name is the archive name after the call.
    /// </summary>
    private string BrowseForFile()
    {
      if (CurrentPlatform == null)
      {
        MessageWrapper.Submit(new NoPlatformSelected());
        return SelectedArchiveFilename;
      }

      using (var openFileDialog = new OpenFileDialogWrapper())
      {
        openFileDialog.DefaultExtension = ".arc";
        openFileDialog.FileFilter = "Firmware archives (.arc)|*.arc";

        var dialogResult = openFileDialog.ShowDialog();
        if (dialogResult == System.Windows.Forms.DialogResult.OK)
        {
          var selectedArchive = openFileDialog.SelectedFiles.FirstOrDefault();
          SetCurrentArchiveInternal(selectedArchive);
        }
      }
      return SelectedArchiveFilename;
    }

    /// <summary>
    /// Loads the given archive for CurrentPlatform and rebuilds the firmware tree. The archive name
    /// is updated only after a successful load; on ArcHandlingException the name becomes "---", an
    /// error is shown and the tree is emptied.
    /// </summary>
    private void SetCurrentArchiveInternal(string selectedArchive)
    {
      var currentArchiveName = string.Empty;
      try
      {
        using (MessageWrapper.CreateLazyContext(new IDS_FIRMWARE_ARCHIVE_LOAD_MESSAGE()))
        {
          fwUpdateManager.FwUpdateManagerCmdListArchiveAndInventoryLoad(processId, CurrentPlatform.Item1, CurrentPlatform.Item2, selectedArchive, out currentArchiveName);
          IEnumerable<IFwUpdateElement> fwUpdateElements = null;
          fwUpdateManager.FwUpdateManagerCmdListUpdateInfoGenerate(processId, FwUpdateInfoContext.ALL, out fwUpdateElements);
          if (fwUpdateElements != null)
          {
            // create a resulting firmware list by traversing the resulting tree recursive
            // Maybe we need a compare between the resulting bundle/firmware elements and the firmware tree we
            // created during the last load archive share command.
            // Be aware: We are passing the tree structure into the form and not a flat list!!!
            var firmwareList = ConvertFirmwareList(fwUpdateElements);
            wizard.SelectionControl.FirmwareTree = firmwareList;
          }
        }

        SelectedArchiveFilename = currentArchiveName;
      }
      catch (ArcHandlingException)
      {
        SelectedArchiveFilename = "---";
        MessageWrapper.Submit(new IDS_FIRMWARE_ARCHIVE_LOAD_ERROR());
        var firmwareItems = new EmptyEnumerable<BasicControls.Controls.UpdateFirmware.FirmwareItem>();
        wizard.SelectionControl.FirmwareTree = firmwareItems;
        return;
      }
    }

    /// <summary>
    /// Every set, even to the same value, pushes the name into the wizard and raises
    /// CurrentArchiveChanged.
    /// </summary>
    public string SelectedArchiveFilename
    { 
      get { return selectedArchiveFilename;}
      set {
        selectedArchiveFilename = value;
        wizard.SetSelectedArchive(value);
        if (CurrentArchiveChanged != null)
        {
          CurrentArchiveChanged(this, new EventArgs());
        }
      }
    }
    string selectedArchiveFilename = String.Empty;

    /// <summary>
    /// The wizard is disposed and dropped first, then the cache is cleared and the manager disposed
    /// through IDisposable before the base class runs.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      wizard.Dispose();
      wizard = null;
      _platformToModelMapping.Clear();

      if (fwUpdateManager != null)
      {
        ((IDisposable)fwUpdateManager).Dispose();
      }
      fwUpdateManager = null;

      base.Dispose(disposing);
    }

    /// <summary>
    /// Returns the control of the wizard's third pane.
    /// </summary>
    public Object Control
    {
      get
      {
        return ((BasicControls.Controls.IWizardControlProvider)wizard.WizardPanes.ElementAtOrDefault(2)).Control;
      }
    }

    public string CurrentArchiveName
    {
      get
      {
        return SelectedArchiveFilename;
      }
    }

    /// <summary>
    /// Runs the selected firmware items through the manager and shows the resulting tree. Items
    /// without a current firmware version are filtered out before anything else. Message, progress
    /// and reboot listeners are set on the command list before any command starts, and the progress
    /// counters are reset so OnProgressed starts from zero.
    /// </summary>
    private void UpdateFirmwareItems(IEnumerable<BasicControls.Controls.UpdateFirmware.FirmwareItem> selectedItems)
    {
      // The wizard is disabled for the whole run and re-enabled at the end, also when an
      // exception is thrown in between.
      this.wizard.IsEnabled = false;
      try
      {

      List<string> treeLoadingErrorMessages = new List<string>();
      bool isErrorOccured = false;

      // Where is lazy, so the filter is applied again each time selectedItems is enumerated below.
      selectedItems = selectedItems.Where(x => !String.IsNullOrEmpty(x.CurrentFirmware));
      fwUpdateManager.FwUpdateManagerCmdListMessageListenerSet(processId, MessageListener);
      fwUpdateManager.FwUpdateManagerCmdListCmdProgressListenerSet(processId, ProgressListener);
      fwUpdateManager.FwUpdateManagerCmdListUserRebootDialogSet(processId, RebootDialogListener);

      this.CurrentFirmwareSubActionCount = 0;
      this.TotalFirmwareSubActionCount = selectedItems.Count();
      this.LastMessage = string.Empty;
      this.LastProgress = 0;

      using (var transactionHelper = new TransactionHelper((ITransactionState)FeatureManager, TransactionType.UpdateFirmware))
      {
        // Names of the platforms the transaction has to lock, worked out from CurrentPlatform;
        // stays empty when no platform is current.
        var affectedPlatforms = new List<String>();

        if (CurrentPlatform != null)
        {
          // CurrentPlatform is too coarse grained because it contains all layout parts, IOBs of an MC system.
          // There is no maximum number of IOBs of an MC system specified.
          // I.e. using CurrentPlatform would create much more than three(!) sub platforms for an MC system with three IOBs assigned.
          // Communication times will increase with the number of sub platforms.
          // To minimize the number of required sub platform's use an IOB member's ParentPlatform.
          if (CurrentPlatform.Item2 != null)
          {
            affectedPlatforms.Add(CurrentPlatform.Item1.PoName);

            // A processing unit owning platform adds only the given sub-platforms; any other
            // platform with sub-platforms is treated as a multiprocessor platform and adds all of
            // its member platforms.
            if (CurrentPlatform.Item1 is IProcessingUnitOwningPlatform)
            {
              CurrentPlatform.Item2.ToList().ForEach(x => affectedPlatforms.Add(x.PoName));
            }
            else
            {
              foreach (IPlatformObject platform in ((IMultiprocessorPlatform)CurrentPlatform.Item1).Platforms)
              {
                affectedPlatforms.Add(platform.PoName);
              }
            }
          }
          else if ((CurrentPlatform.Item1 is IMCInformation) && ((IMCInformation)CurrentPlatform.Item1).InstanceIsMCDevice())
          {
            // All other IOBs except the ECU (PHS bus definition) referenced by CurrentPlatform.Item1 must be added.
            // E.g. the platform of IOB1 is called but IOB2 must be added because IOB1 and IOB2 belong to the same system.
            int phsBusId = (int)((IPlatformInformation)CurrentPlatform.Item1).GetPlatformInformation(PlatformInformation.PhsBusDefinition);
            // Every registered device on the same PHS bus definition is added by name, which takes
            // in the current platform when it is registered with a matching value.
            var mcDevices = ((IPlatformObjectManager2)FeatureManager.Coordinator.PlatformObjectManager).GetRegisteredPlatforms(z => z is IMCInformation);
            mcDevices = mcDevices.Where(x => (int)((IPlatformInformation)x).GetPlatformInformation(PlatformInformation.PhsBusDefinition) == phsBusId);
            affectedPlatforms.AddRange(mcDevices.Select(x => x.PoName));
          }
          else
          {
            affectedPlatforms.Add(CurrentPlatform.Item1.PoName);
          }
        }

        var fwPrepareList = new List<IFwUpdateElement>();
        // Recovers the update elements that NewFirmwareItem stored in each item's Tag.
        selectedItems.ToList().ForEach(x => fwPrepareList.Add(x.Tag as IFwUpdateElement));

        // Preparation, transaction request and transaction start must each succeed in that order
        // before any command runs; a failed request or start shows a message and updates nothing.
        if (fwUpdateManager.FwUpdateManagerCmdListStartPrepare(processId, fwPrepareList))
        {
          if (transactionHelper.RequestTransaction(affectedPlatforms))
          {
            if (transactionHelper.StartTransaction(affectedPlatforms))
            {
              OnFirmwareOpertionStarted();
              try
              {

              // Elements run one after another in ascending UpdateOrder, whatever order the user
              // selected them in.
              foreach (var item in fwPrepareList.OrderBy(x => x.UpdateOrder))
              {
                // Matches the display item by its Tag element, which decides the command: Repair
                // takes precedence over Update, and Force is used only for a super user item that
                // is neither. With no match or none of the flags, the enum's default value is
                // sent.
                var selectedItem = selectedItems.FirstOrDefault(x => Equals(x.Tag, item));
                LastMessage = String.Empty;
                LastProgress = 0;
                CurrentFirmwareSubActionCount++;

                var command = default(FWCommand);
                if (selectedItem != null)
                {
                  if (selectedItem.IsRepairable)
                  {
                    command = FWCommand.Repair;
                  }
                  else if (selectedItem.IsUpdateable)
                  {
                    command = FWCommand.Update;
                  }
                  else if (selectedItem.IsSuperUser)
                  {
                    command = FWCommand.Force;
                  }
                }
                

                // If the lowlevel interface doesn't give any value to the element, it will always perform an update
                fwUpdateManager.FwUpdateManagerCmdListStart(processId, command, FWCommandModifier.ContinueOnError, item);
                // Starts as STILL_ACTIVE so the loop polls at least once; it checks the status
                // every 100 ms until the command leaves that state, blocking this thread
                // meanwhile.
                FWCommandState state = FWCommandState.STILL_ACTIVE;
                do
                {
                  Thread.Sleep(100);
                  fwUpdateManager.FwUpdateManagerCmdListStatusGet(processId, ref state);
                } while (state == FWCommandState.STILL_ACTIVE);

                bool updateResult;
                uint errorCode;
                string errorMessage;
                // Error texts are collected to be shown after the transaction ends; a single
                // failed element marks the whole run as failed.
                fwUpdateManager.FwUpdateManagerCmdListOverallResultGet(processId, out updateResult, out errorCode, out errorMessage);
                if (!string.IsNullOrEmpty(errorMessage))
                {
                  treeLoadingErrorMessages.Add(errorMessage);
                }

                if (updateResult == false)
                {
                  isErrorOccured = true;
                }
              }

              // One failed element cancels the transaction for all affected platforms; otherwise
              // it is finished.
              if (isErrorOccured)
              {
                transactionHelper.CancelTransaction(affectedPlatforms);
              }
              else
              {
                transactionHelper.FinishTransaction(affectedPlatforms);
              }

              // The inventory is reloaded after the transaction in both cases, so the tree shows
              // the firmware now actually on the hardware; a reload failure shows an error and an
              // empty tree.
              try
              {
                // Re-load the new installed archive and create the new FirmwareTree
                fwUpdateManager.FwUpdateManagerCmdListInventoryReload(processId);
                // Maybe we need a compare between the resulting bundle/firmware elements and the firmware tree we
                // created during the last load archive share command or during the execution.
                IEnumerable<IFwUpdateElement> fwUpdateElements = null;
                fwUpdateManager.FwUpdateManagerCmdListUpdateInfoGenerate(processId, FwUpdateInfoContext.ALL, out fwUpdateElements);
                if (fwUpdateElements != null)
                {
                  // create a resulting firmware list by traversing the resulting tree recursive
                  var firmwareList = ConvertFirmwareList(fwUpdateElements);
                  wizard.SelectionControl.FirmwareTree = firmwareList;
                }
              }
              catch (FwUpdateManagerException)
              {
                MessageWrapper.Submit(new IDS_FIRMWARE_INVENTORYRELOAD_ERROR());
                var firmwareItems = new EmptyEnumerable<BasicControls.Controls.UpdateFirmware.FirmwareItem>();
                wizard.SelectionControl.FirmwareTree = firmwareItems;
              }

              }
              finally
              {
                // Clears FirmwareOperationPending through the event handler, which makes navigator
                // selection changes effective again, also when an exception is thrown above.
                OnFirmwareOpertionFinished();
              }
            }
            else
            {
              // Potential occasion for this is that the SystemDesk instance requesting the transaction cannot
              // support multiprocessor systems
              MessageWrapper.Submit(new IDS_FIRMWARE_START_ACTIVITY_FAILED());
            }
          }
          else
          {
            // Potential occasion for this is that the platform in question is not configured to be used
            MessageWrapper.Submit(new IDS_FIRMWARE_START_ACTIVITY_FAILED());
          }
        }
      }

      // Error messages are shown only after the transaction scope has been disposed, all grouped
      // under one user message context.
      if (treeLoadingErrorMessages.Count() > 0)
      {
        using (MessageWrapper.CreateLazyContext(new IDS_FIRMWARE_USER_MESSAGE_CONTEXT()))
        {
          foreach (var errorMessage in treeLoadingErrorMessages)
          {
            IComParameterList MessageParameter = new ComParameterList();
            MessageParameter.AddParameter(errorMessage);
            MessageWrapper.SubmitAndForget(202, 2, 1, MessageParameter, 5, 0, "FwUpdateManager");
          }
        }
      }

      }
      finally
      {
        this.wizard.IsEnabled = true;
      }
    }

    public event EventHandler CurrentArchiveChanged;

    /// <summary>
    /// Public entry to load an archive by path; without a current platform a message is shown and
    /// nothing is loaded.
    /// </summary>
    public void SetCurrentArchive(String path)
    {
      if (CurrentPlatform == null)
      {
        MessageWrapper.Submit(new NoPlatformSelected());
        return;
      }

      SetCurrentArchiveInternal(path);
    }

    /// <summary>
    /// Passes the manager's reboot prompt text to the message system as a single parameter.
    /// </summary>
    private void RebootDialogListener(String Message)
    {      
      IComParameterList MessageParameter = new ComParameterList();
      MessageParameter.AddParameter(Message);
      MessageWrapper.Submit(202, 2, 1, MessageParameter, 5, 0, "FwUpdateManager");      
    }

    /// <summary>
    /// Keeps the latest manager message for progress events and raises one with the current
    /// numbers.
    /// </summary>
    private void MessageListener(string Message)
    {
      LastMessage = Message;
      OnProgressed();
    }

    /// <summary>
    /// Shows the progress as a percentage text on the matching firmware item, for example 42
    /// becomes "42%", then raises an overall progress event.
    /// </summary>
    private void ProgressListener(Guid FwUpdateElementGuid, uint Progress)
    {
      LastProgress = (int)Progress;
      wizard.SelectionControl.StatusListener(FwUpdateElementGuid, String.Format("{0}%", Progress.ToString()));
      OnProgressed();
    }

    /// <summary>
    /// Overall percentage counts finished sub-actions as whole hundreds plus the current one's
    /// progress. For example with sub-action 2 of 4 at 50 percent: (1 × 100 + 50) / (4 × 100) × 100
    /// = 37.5, truncated to 37.
    /// </summary>
    private void OnProgressed()
    {
      int percentage = (int)(((CurrentFirmwareSubActionCount - 1) * 100d + LastProgress) / (TotalFirmwareSubActionCount * 100d) * 100d);
      if (FirmwareOperationProgressed != null)
      {
        var args = new FirmwareProgressedEventArgs(percentage, LastProgress, LastMessage);
        FirmwareOperationProgressed(this, args);
      }
    }

    /// <summary>
    /// Set by the wizard through the callbacks given in Create and by the repair and super mode
    /// commands.
    /// </summary>
    public bool IsRepairMode
    {
      get;
      set;
    }

    /// <summary>
    /// Read from product settings on every access: SuperUserMode under the firmware manager
    /// section, defaulting to 0. Any nonzero value gives true; a missing settings provider gives
    /// false.
    /// </summary>
    public bool IsSuperUser
    {
      get
      {
        IProductSettingsProviderInternal productSettingProvider = FeatureManager as IProductSettingsProviderInternal;
        if (productSettingProvider != null)
        {
          string strSettingSection = @"FirmwareManager\Settings";
          object valIsSuperUserMode = productSettingProvider.ReadSetting(strSettingSection, "SuperUserMode", 0, typeof(int));
          var isSuperMode = Convert.ToBoolean(valIsSuperUserMode);
          if (isSuperMode)
          {
            return true;
          }
        }
        return false;
      }
    }

    /// <summary>
    /// The repair toggle always turns repair mode on and the super mode toggle always turns it off,
    /// and both push the mode into the selection control.
    /// </summary>
    public void OnCommand(int itemId)
    {
      switch ((CommandId)itemId)
      {
        case CommandId.UpdateFirmwareFileImport:
          BrowseForFile();
          break;
        case CommandId.UpdateFirmwToggleRepairMode:
          IsRepairMode = true;
          wizard.SelectionControl.SetMode(IsRepairMode);
          break;
        case CommandId.UpdateFirmwareToggleSuperMode:
          IsRepairMode = false;
          wizard.SelectionControl.SetMode(IsRepairMode);
          break;
      }
    }

    /// <summary>
    /// The three firmware commands are always enabled and any other command id is disabled; no item
    /// is ever checked, a radio item or given a text.
    /// </summary>
    public void OnUpdateCommandUi(int itemId, out Boolean itemEnable, out int itemCheck, out Boolean itemRadio, out String itemText)
    {
      switch ((CommandId)itemId)
      {
        case CommandId.UpdateFirmwareFileImport:
          itemEnable = true;
          break;
        case CommandId.UpdateFirmwareToggleSuperMode:
          itemEnable = true;
          break;
        case CommandId.UpdateFirmwToggleRepairMode:
          itemEnable = true;
          break;
        default:
          itemEnable = false;
          break;
      }

      itemCheck = 0;
      itemRadio = false;
      itemText = null;
    }

    /// <summary>
    /// Read from the configuration in Create; decides whether navigator selections drive the
    /// current platform and is passed negated to the wizard.
    /// </summary>
    public bool AttachToNavigatorEvents 
    {
      get;
      set;
    }

    /// <summary>
    /// Raises FirmwareOperationStarted, whose own handler sets FirmwareOperationPending.
    /// </summary>
    protected void OnFirmwareOpertionStarted()
    {
      if (FirmwareOperationStarted != null)
      {
        FirmwareOperationStarted(this, new EventArgs());
      }
    }

    /// <summary>
    /// Raises FirmwareOperationFinished, which clears FirmwareOperationPending through the handler.
    /// </summary>
    protected void OnFirmwareOpertionFinished()
    {
      if (FirmwareOperationFinished != null)
      {
        FirmwareOperationFinished(this, new EventArgs());
      }
    }

    public event EventHandler FirmwareOperationFinished;

    public event EventHandler<FirmwareProgressedEventArgs> FirmwareOperationProgressed;

    public event EventHandler FirmwareOperationStarted;

    /// <summary>
    /// Index of the sub-action running now, counting from 1 once the first element starts.
    /// </summary>
    public int CurrentFirmwareSubActionCount { get; set; }

    /// <summary>
    /// Number of filtered selected items, set before any command starts.
    /// </summary>
    public int TotalFirmwareSubActionCount { get; set; }

    /// <summary>
    /// Latest message from the manager, reset before each element runs.
    /// </summary>
    public string LastMessage { get; set; }

    /// <summary>
    /// Progress of the current element in percent, reset to 0 before each element runs.
    /// </summary>
    public int LastProgress { get; set; }
  }
}
