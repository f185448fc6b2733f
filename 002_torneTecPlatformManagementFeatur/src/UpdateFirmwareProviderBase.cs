using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.ComAdapter;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.PlatformManagement.BasicControls.Controls.UpdateFirmware;
using torneTec.PlatformManagement.BasicControls.Extensions;
using torneTec.PlatformManagement.FeatureProvider.Messages;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.Foundation.Utils;
using torneTec.PlatformManagement.FwUpdateManager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.Xml;

namespace torneTec.PlatformManagement.FeatureProvider
{
   /// <summary>
   /// Basic provider that inherits from FeatureProviderBase.
   /// All providers related to firmware update are based on this provider.
   /// </summary>
   public abstract class UpdateFirmwareProviderBase : FeatureProviderBase, INotifyPropertyChanged
   {
      #region Private and protected Fields
      /// <summary>
      /// Stored as the archive name when loading fails, so bound views show it instead of a file
      /// name.
      /// </summary>
      protected const string NoArchiveText = "---";

      private bool _isWPFApplication;

      private bool _firmwareOperationPending;

      private uint _processId;

      private FwUpdateManager.FwUpdateManager? _fwUpdateManager;

      private string _selectedArchiveFilename = String.Empty;

      private Tuple<IPlatformObject, IEnumerable<IPlatformObjectBase>>? _currentPlatform;

      private bool _isShuttingDown = false;

      private string? _lastMessage;
      
      private int _lastProgress;

      private int _currentFirmwareSubActionCount;

      private int _totalFirmwareSubActionCount;

      private int _updateProgress;
      /// <summary>
      /// Stays at -1 until the first progress notification sets it in OnProgressed.
      /// </summary>
      private int _updateSubProgress = -1;

      private string _updateStatus = String.Empty;

      private bool _isSuperUser = false;

      #endregion

      #region FeatureProviderBase methods

      /// <summary>
      /// Initializes the provider and calls the ConnectToOtherComponents method that connects the provider to other
      /// platform management components via component executors.
      /// </summary>
      /// <param name="featureManager">The feature manager (manager of the platform management components) that executes
      /// this sub module.</param>
      /// <param name="configuration">The XML configuration element. The default
      /// configuration can be changed by defining a derived class from the PlatformManagementConfiguration
      /// configuration class.</param>
      /// <returns>True if initialization was successful; otherwise false.</returns>
      public override bool Create(Object featureManager, Object? configuration)
      {
         if (base.Create(featureManager, configuration))
         {
            var createOK = false;
            // Any exception during initialisation makes Create return false. Event handlers
            // already subscribed at that point stay attached.
            try
            {
               // Init the UpdateManager
               UpdateManager = new FwUpdateManager.FwUpdateManager();
               UpdateManager.FwUpdateManagerInit(FeatureManager.Coordinator, MessageWrapper);

               //create operation
               UpdateManager.FwUpdateManagerCmdListCreate(out _processId);

               // These handlers keep FirmwareOperationPending in step with
               // OnFirmwareOperationStarted and OnFirmwareOperationFinished.
               FirmwareOperationStarted += UpdateFirmwareProvider_FirmwareOperationStarted;
               FirmwareOperationFinished += UpdateFirmwareProvider_FirmwareOperationFinished;

               //read the configuration section of the platform management configuration file:
               ReadConfiguration();
               createOK = true;
            }
            catch (Exception)
            {
            }
            return createOK;
         }
         return false;
      }

      /// <summary>
      /// Reads the provider configuration from the specified XML configuration element
      /// </summary>
      private void ReadConfiguration()
      {
         if (this.Configuration is not null)
         {
            foreach (XmlNode moduleNode in this.Configuration.ChildNodes)
            {
               foreach (XmlNode propertyNode in moduleNode.ChildNodes)
               {
                  var propertyName = propertyNode.Name;
                  if (propertyName.Equals("IsWPFApplication"))
                  {
                     // The value is parsed as an integer: 0 gives false, any other number gives
                     // true. Text that is not an integer throws, which makes Create return false.
                     // Only the grandchildren of the configuration element are inspected, and a
                     // later IsWPFApplication entry overrides an earlier one.
                     IsWPFApplication = Convert.ToBoolean(Int32.Parse(propertyNode.InnerText));
                  }
               }
            }
         }
      }

      /// <summary>
      /// property that defines if Firmware Management is used within a WPF Application or not
      /// This has an impact on the ArchiveLoad feature which will behave differently depending on the IsWPFApplication property
      /// </summary>
      public bool IsWPFApplication
      {
         //the value is read during initialization from the configuration element of this provider
         get
         {
            return _isWPFApplication;
         }
         set
         {
            _isWPFApplication = value;
         }

      }

      /// <summary>
      /// Event handler function to be called when the FD Toolchain has finished updating the firmware
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void UpdateFirmwareProvider_FirmwareOperationFinished(object? sender, EventArgs e)
      {
         FirmwareOperationPending = false;
      }

      /// <summary>
      /// Event handler function to be called when the FD Toolchain has started updating the firmware
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void UpdateFirmwareProvider_FirmwareOperationStarted(object? sender, EventArgs e)
      {
         FirmwareOperationPending = true;
      }

      /// <summary>
      /// Flag that is set when a firmware operation is pending to guard against multiple firmware updates running in parallel
      /// </summary>
      public bool FirmwareOperationPending
      {
         get
         {
            return _firmwareOperationPending;
         }
         set
         {
            _firmwareOperationPending = value;
         }
      }

      /// <summary>
      /// Returns the number of the submodule, read from the resources of this assembly.
      /// </summary>
      protected override int SubModuleNumber
      {
         // Throws if the resource text is not an integer.
         get { return Int32.Parse(FeatureProvider.Properties.Resources.IDS_SUBMODULENUMBER); }
      }

      public uint ProcessId
      {
         get { return _processId; }
      }

      public FwUpdateManager.FwUpdateManager UpdateManager
      {
         get { return _fwUpdateManager; }
         private set { _fwUpdateManager = value;  }
      }

      /// <summary>
      /// Is called when the shutdown of the platform management is started.
      /// Puts this provider in shut down mode. 
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The component state event args.</param>
      protected virtual void StartShutdown(object sender, ComponentStateEventArgs e)
      {
         IsShuttingDown = true;
      }

      /// <summary>
      /// Connects the provider to other platform management components via component executors. 
      /// Call this function if this provider has to connect to other platform management components. 
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The e.</param>
      protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
      {
         // Get the super user setting.
         IProductSettingsProviderInternal? featureManagerInternal = this.FeatureManager as IProductSettingsProviderInternal;
         if (featureManagerInternal is not null)
         {
            string moduleName = "FirmwareManager\\Settings";
            // The setting is read as an int with default 0. Any nonzero value enables super user
            // mode, and a null result gives false.
            object? value = featureManagerInternal.ReadSetting(moduleName, "SuperUserMode", 0, typeof(int));
            IsSuperUser = Convert.ToBoolean(value);
         }

         ISupportInfoProviderInternal? supportInfoProv = this.FeatureManager.GetFeature(PlatformManagementConstants.SupportInfoProvider) as ISupportInfoProviderInternal;
         if (supportInfoProv is not null)
         {
            supportInfoProv.SupportInfoFileCreated += supportInfoProv_SupportInfoFileCreated;           
         }

         // Must be matched by the unsubscription in RemoveComponentConnections.
         this.FirmwareOperationProgressed += UpdateFirmwareProviderBase_FirmwareOperationProgressed;

         base.ConnectToOtherComponents(sender, e);
      }

      /// <summary>
      /// Removes connections to other components in the platform management.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The e.</param>
      protected override void RemoveComponentConnections(object sender, ComponentStateEventArgs e)
      {
         this.FirmwareOperationProgressed -= UpdateFirmwareProviderBase_FirmwareOperationProgressed;

         var supportInfoProv = this.FeatureManager.GetFeature(PlatformManagementConstants.SupportInfoProvider) as ISupportInfoProviderInternal;
         if (supportInfoProv is not null)
         {
            supportInfoProv.SupportInfoFileCreated -= supportInfoProv_SupportInfoFileCreated;
         }
         base.RemoveComponentConnections(sender, e);
      }

      /// <summary>
      /// Inserts elements to be managed with the GUI cooperation component executor.
      /// Call this function if this provider has to insert GUI elements into the platform management.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The e.</param>
      protected override void InsertGUIElements(object sender, ComponentStateEventArgs e)
      {
         base.InsertGUIElements(sender, e);
      }

      /// <summary>
      /// Removes elements managed with the GUI cooperation component executor.
      /// Call this function if this provider has to remove GUI elements from the platform management.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The e.</param>
      protected override void RemoveGUIElements(object sender, ComponentStateEventArgs e)
      {
         base.RemoveGUIElements(sender, e);
      }
      #endregion

      #region Private methods
      /// <summary>
      /// Appends the support information of the update manager to the created support info file.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="SupportInfoEventArgs"/> instance containing the event data.</param>
      private void supportInfoProv_SupportInfoFileCreated(object? sender, SupportInfoEventArgs e)
      {
         // Requires Create to have set up the update manager.
         XmlNode supportInfoXml = _fwUpdateManager!.FwUpdateManagerSupportInfoGet();
         // The node belongs to another XmlDocument. It must be imported into the support info
         // document before it can be appended.
         XmlNode importXML = e.SupportInfo.OwnerDocument!.ImportNode(supportInfoXml, true);
         e.SupportInfo.AppendChild(importXML);
      }
      #endregion

      #region public and protected members
      /// <summary>
      /// Currently selected platform in the fwTree.
      /// </summary>
      public Tuple<IPlatformObject, IEnumerable<IPlatformObjectBase>>? CurrentPlatform
      {
         get { return _currentPlatform; }
         set
         {
            _currentPlatform = value;
            OnCurrentPlatformChanged();
         }
      }

      public event EventHandler? CurrentPlatformChanged;

      protected void OnCurrentPlatformChanged()
      {
         CurrentPlatformChanged?.Invoke(this, new EventArgs());
      }

      /// <summary>
      /// Filename(including path) of the currently selected ARC file. Setting this property changes the active firmware
      /// selection to the archive version
      /// </summary>
      public string SelectedArchiveFilename
      {
         get
         {
            return _selectedArchiveFilename;
         }
         set
         {
            // Only a real change raises notifications. CurrentArchiveName is notified as well
            // because it returns the same field.
            if (value != _selectedArchiveFilename)
            {
               _selectedArchiveFilename = value;
               OnPropertyChanged("SelectedArchiveFilename");
               OnPropertyChanged("CurrentArchiveName");

               OnCurrentArchiveChanged();
            }
         }
      }

      /// <summary>
      /// Is true if the shutdown callback was invoked
      /// </summary>
      public bool IsShuttingDown
      {
         get
         {
            return _isShuttingDown;
         }
         set
         {
            _isShuttingDown = value;
         }
      }

      public event EventHandler? CurrentArchiveChanged;

      protected void OnCurrentArchiveChanged()
      {
         CurrentArchiveChanged?.Invoke(this, new EventArgs());
      }

      public event EventHandler? FirmwareOperationFinished;
      public event EventHandler<FirmwareProgressedEventArgs>? FirmwareOperationProgressed;
      public event EventHandler? FirmwareOperationStarted;

      /// <summary>
      /// Raises the firmware operation started event.
      /// </summary>
      protected void OnFirmwareOperationStarted()
      {
         FirmwareOperationStarted?.Invoke(this, new EventArgs());
      }

      /// <summary>
      /// Raises the firmware operation finished event.
      /// </summary>
      protected void OnFirmwareOperationFinished()
      {
         FirmwareOperationFinished?.Invoke(this, new EventArgs());
      }
      #endregion

      #region private implementations
      /// <summary>
      /// Updates the firmware operation progressed.
      /// </summary>
      /// <param name="sender">The sender.</param>
      /// <param name="e">The <see cref="FirmwareProgressedEventArgs"/> instance containing the event data.</param>
      private void UpdateFirmwareProviderBase_FirmwareOperationProgressed(object? sender, FirmwareProgressedEventArgs e)
      {

      }

      /// <summary>
      /// Raises the event firmware operation progressed.
      /// </summary>
      /// <param name="totalProgress">The total progress.</param>
      /// <param name="localProgress">The local progress.</param>
      /// <param name="description">The description.</param>
      protected void OnFirmwareOperationProgressed(int totalProgress, int localProgress, string description)
      {
         FirmwareOperationProgressed?.Invoke(this, new FirmwareProgressedEventArgs(totalProgress, localProgress, description));
      }

      /// <summary>
      /// Used when a new archive was specified via the button on the gui.
      /// Sets the current archive filename, loads the archive and the updateinfo and returns a collection of top level firmware items.
      /// </summary>
      /// <param name="platform">The platform.</param>
      /// <param name="subPlatforms">The sub platforms.</param>
      /// <param name="archiveFile">The archive file.</param>
      /// <returns>A list of firmware items</returns>
      protected IEnumerable<FirmwareItem> RefreshArchiveAndUpdateInfo(IPlatformObject platform, IEnumerable<IPlatformObjectBase> subPlatforms, string? archiveFile)
      {
         var fwItemCollection = new List<FirmwareItem>();

         // A null or empty file name returns an empty list and leaves both CurrentPlatform and the
         // selected archive unchanged.
         if (!string.IsNullOrEmpty(archiveFile))
         {            
            String? selectedArchive = null;
            // CurrentPlatform is assigned before loading, so it keeps the new platform even when
            // the load fails. Assigning it raises CurrentPlatformChanged.
            CurrentPlatform = (new Tuple<IPlatformObject, IEnumerable<IPlatformObjectBase>>(platform, subPlatforms));

            try
            {
               using (var msgContext = MessageWrapper.CreateLazyContext(new IDS_FIRMWARE_ARCHIVE_LOAD_MESSAGE()))
               {
                  UpdateManager.FwUpdateManagerCmdListArchiveAndInventoryLoad(ProcessId, platform, subPlatforms, archiveFile, out selectedArchive);
               }
            }
            catch (ArcHandlingException ahe)
            {
               // The case of another platform management instance running is passed on to the
               // caller. Every other archive error is reported here and results in an empty list.
               if (ahe is ArcHandlingOtherPfmInstanceRunning)
                  throw;

               MessageWrapper.Submit(new IDS_FIRMWARE_ARCHIVE_LOAD_ERROR());
               SelectedArchiveFilename = NoArchiveText;
               return fwItemCollection;
            }

            // The name reported by the update manager is stored, not the requested path.
            SelectedArchiveFilename = selectedArchive;

            //update inventory
            if (!string.IsNullOrEmpty(selectedArchive))
            {
               // The update info list is generated only when an archive was actually loaded.
               IEnumerable<IFwUpdateElement> fwElements = null;
               UpdateManager.FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FwUpdateInfoContext.UpdateInfoList, out fwElements);

               if (fwElements is not null)
               {
                  fwItemCollection.AddRange(ConvertFirmwareList(fwElements));
               }
            }
         }
         return fwItemCollection;
      }

      /// <summary>
      /// Used when a a different archive has to be loaded but the inventory stays the same. Returns a new collection of firmware items with the new version info.
      /// </summary>
      /// <param name="platform">The platform.</param>
      /// <param name="subPlatforms">The sub platforms.</param>
      /// <param name="version">The version.</param>
      /// <returns></returns>
      protected IEnumerable<FirmwareItem> RefreshArchiveAndUpdateInfo(IPlatformObject platform, IEnumerable<IPlatformObjectBase> subPlatforms, ArchiveVersionItem? version = null)
      {
         string? archiveFile = null;
         // Without a version, the archive file stays null, so the call below returns an empty list
         // and loads nothing.
         if (version is not null)
         {
            archiveFile = Path.Combine(version.Path, version.FileName);
         }
         return RefreshArchiveAndUpdateInfo(platform, subPlatforms, archiveFile);
      }

      /// <summary>
      /// Converts the firmware list.
      /// </summary>
      /// <param name="fwUpdateElements">The fw update elements.</param>
      /// <returns></returns>
      protected IEnumerable<FirmwareItem> ConvertFirmwareList(IEnumerable<IFwUpdateElement> fwUpdateElements)
      {
         var firmwareList = new List<FirmwareItem>();
         foreach (var element in fwUpdateElements)
         {
            var firmwareElement = NewFirmwareItem(element);
            // Recurses through the whole element tree. Each child FirmwareItem is added to its
            // parent's Items, and only top level items go into the returned list.
            if (element.Children.Any())
            {
               CreateFirmwareItems(firmwareElement, element.Children);
            }

            firmwareList.Add(firmwareElement);
         }
         return firmwareList;
      }

      /// <summary>
      /// Creates the firmware items.
      /// </summary>
      /// <param name="parentFirmwareItem">The parent firmware item.</param>
      /// <param name="fwUpdateElements">The fw update elements.</param>
      private void CreateFirmwareItems(FirmwareItem parentFirmwareItem, IEnumerable<IFwUpdateElement> fwUpdateElements)
      {
         foreach (IFwUpdateElement element in fwUpdateElements)
         {
            var firmwareElement = NewFirmwareItem(element);
            if (element.Children.Any())
            {
               CreateFirmwareItems(firmwareElement, element.Children);
            }
            parentFirmwareItem.Items.Add(firmwareElement);
         }
      }

      /// <summary>
      /// Creates a new firmware item from the information from the update manager
      /// </summary>
      /// <param name="element">The element.</param>
      /// <returns></returns>
      private FirmwareItem NewFirmwareItem(IFwUpdateElement element)
      {
         var item = new FirmwareItem();
         item.Text = element.DisplayName;
         // An updatable element whose version comparison is DifferentVersion is preselected for
         // update and marked updateable. With SameVersion it is marked repairable instead. Elements
         // that are not updatable get none of these flags.
         item.Update = element.VersionCompareResult == EFwVersionCompareResult.DifferentVersion && element.IsUpdatable;
         item.CurrentFirmware = element.CurrentVersion;
         item.AvailableFirmware = element.AvailableVersion;
         item.IsUpdateable = element.VersionCompareResult == EFwVersionCompareResult.DifferentVersion && element.IsUpdatable;
         item.IsRepairable = element.VersionCompareResult == EFwVersionCompareResult.SameVersion && element.IsUpdatable;
         // The super user flag is copied when the item is created. A later change of IsSuperUser
         // does not reach existing items.
         item.IsSuperUser = this.IsSuperUser;
         item.Identifier = element.Guid.ToString();
         // UpdateFirmwareItems relies on Tag holding the element to build its prepare list and to
         // match items back to elements.
         item.Tag = element;
         item.SetIsUpdateableElement(element.IsUpdatable);
         // The update state enum is passed on as its integer value.
         item.SetUpdateStatus((int)element.UpdateState);
         return item;
      }

      /// <summary>
      /// Gets the firmware archives for a specific type of platform (eq input device / ProcessingUnit) from the installed release archives.
      /// </summary>
      /// <param name="type">The type.</param>
      /// <param name="archiveCollection">The archive collection.</param>
      /// <param name="selectedArchive">The selected archive.</param>
      /// <param name="isActiveRealeaseUnsupported">if set to <c>true</c> [is active realease unsupported].</param>
      protected void GetFirmwareArchivesForType(Automation.PlatformType type, IList<ArchiveVersionItem> archiveCollection, out ArchiveVersionItem? selectedArchive, out bool isActiveRealeaseUnsupported)
      {
         SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>> installedArchives;
         Dictionary<string, string> preferredInstalledArchive;
         ArchiveVersionItem? selectedItem = null;
         isActiveRealeaseUnsupported = false;
         
         // Overwrites isActiveRealeaseUnsupported with the value reported by the update manager.
         UpdateManager.FwUpdateManagerInstalledArchivesInfoGet(type, out installedArchives, out preferredInstalledArchive, out isActiveRealeaseUnsupported);

         if (installedArchives.Any())
         {
            // Walks release, then version, then key/value pairs, and creates one
            // ArchiveVersionItem per version. SortedDictionary yields the keys in sorted order.
            // Items are appended to archiveCollection, which is not cleared first. Unknown keys
            // are ignored.
            installedArchives.Keys.ToList().ForEach(release =>
            {
               
               SortedDictionary<string, Dictionary<string, string>> versions = installedArchives[release];
               versions.Keys.ToList().ForEach(version =>
               {
                  var versionItem = new ArchiveVersionItem() { Release = release, Version = version };
                  Dictionary<string, string> values = versions[version];

                  values.Keys.ToList().ForEach(key =>
                  {
                     switch (key)
                     {
                        case "DISPLAY_NAME":
                           versionItem.DisplayName = values[key];
                           break;
                        case "DESCRIPTION":
                           versionItem.Description = values[key];
                           break;
                        case "INSTALLATION_DATE":
                           versionItem.Date = values[key];
                           break;
                        case "ROOT_DIRECTORY":
                           versionItem.Path = values[key];
                           break;
                        case "FILENAME":
                           versionItem.FileName = values[key];
                           break;
                        case "IS_INSTALLED_ARCHIVE":
                           // Only the text "FALSE" (ignoring case) marks an item as limited. Any
                           // other value, or a missing key, leaves it unlimited.
                           versionItem.IsLimitedItem = String.Equals("FALSE", values[key], StringComparison.CurrentCultureIgnoreCase); // an archive that is not installed is a limited item
                           break;
                        case "BELONGS_TO_ACTIVE_RCP_HIL":
                           versionItem.BelongsToActiveRelease = String.Equals("TRUE", values[key], StringComparison.CurrentCultureIgnoreCase);
                           break;
                     }
                  } 
               );

                  archiveCollection.Add(versionItem);
                  // Object.Equals on two dictionaries compares references. An entry is selected
                  // only when the update manager returns the same dictionary instance as the
                  // preferred archive. If nothing matches, selectedArchive is null.
                  if (Object.Equals(values, preferredInstalledArchive))
                  {
                     selectedItem = versionItem;
                  }
               }
               );
            }
         );
         }
         selectedArchive = selectedItem;
      }

      /// <summary>
      /// Updates the firmware of the selected FirmwareItems
      /// </summary>
      /// <param name="selectedItems">The selected items.</param>
      /// <param name="fwTreeUpdateCallback">The fw tree update callback.</param>
      protected virtual void UpdateFirmwareItems(IEnumerable<FirmwareItem> selectedItems, Action<IEnumerable<FirmwareItem>> fwTreeUpdateCallback)
      {
         // Filled with non-empty result messages from each command.
         var uniqueMessages = new List<string>();
         var hadErrors = false;

         // items without current firmware information are skipped
         selectedItems = selectedItems.Where(x => !string.IsNullOrEmpty(x.CurrentFirmware));
         
         // Listeners are registered for every run, before the counters are reset. Notifications
         // that arrive during StartPrepare therefore already reach OnProgressed.
         UpdateManager.FwUpdateManagerCmdListMessageListenerSet(ProcessId, MessageListener);
         UpdateManager.FwUpdateManagerCmdListCmdProgressListenerSet(ProcessId, ProgressListener);
         UpdateManager.FwUpdateManagerCmdListUserRebootDialogSet(ProcessId, RebootDialogListener);

         CurrentFirmwareSubActionCount = 0;
         // The filter above is lazy. The count, the prepare list and each lookup all see only
         // items that have current firmware information.
         TotalFirmwareSubActionCount = selectedItems.Count();
         LastMessage = String.Empty;
         LastProgress = 0;

         // Disposed at the end of the block even when no transaction was started.
         using (var transactionHelper = new TransactionHelper(FeatureManager, TransactionType.Exclusive))
         {
            var affectedPlatforms = new List<String>();

            // Every platform touched by the update must be included in affectedPlatforms, because
            // the exclusive transaction is requested and started for exactly this list.
            if (CurrentPlatform is not null)
            {
               if (CurrentPlatform.Item2 is not null)
               {
                  // MultiProcessor platform
                  affectedPlatforms.Add(CurrentPlatform.Item1.PoName);

                  // Platforms that own processing units take their sub platforms from Item2. Any
                  // other platform with sub platforms is cast to IMultiprocessorPlatform, and this
                  // cast throws if the object does not implement that interface.
                  if (CurrentPlatform.Item1 is IProcessingUnitOwningPlatform)
                  {
                     CurrentPlatform.Item2.ToList().ForEach(x => { affectedPlatforms.Add(x.PoName); });
                  }
                  else
                  {
                     foreach (IPlatformObject child in ((IMultiprocessorPlatform)CurrentPlatform.Item1).Platforms)
                     {
                        affectedPlatforms.Add(child.PoName);
                     }
                  }
               }
               else if (CurrentPlatform.Item1 is IMCInformation && ((IMCInformation)CurrentPlatform.Item1).InstanceIsMCDevice())
               {
                  // For an MC device, every registered MC platform with the same serial number is
                  // locked together with it. The selected platform is part of this set itself.
                  var iserialNr = (int)((IPlatformInformation)CurrentPlatform.Item1).GetPlatformInformation(PlatformInformation.SerialNumber);
                  var mcPlatforms = ((IPlatformObjectManager2)FeatureManager.Coordinator.PlatformObjectManager).GetRegisteredPlatforms(z => z is IMCInformation);
                  mcPlatforms = mcPlatforms.Where(x => (int)((IPlatformInformation)x).GetPlatformInformation(PlatformInformation.SerialNumber) == iserialNr);
                  affectedPlatforms.AddRange(mcPlatforms.Select(x => x.PoName));
               }
               else
               {
                  affectedPlatforms.Add(CurrentPlatform.Item1.PoName);
               }
            }

            var fwPrepareList = new List<IFwUpdateElement>();
            selectedItems.ToList().ForEach(x =>
            {
               fwPrepareList.Add(x.Tag as IFwUpdateElement);
            }
            );

            // If preparation fails, no transaction is requested and no message is submitted here.
            if (UpdateManager.FwUpdateManagerCmdListStartPrepare(ProcessId, fwPrepareList))
            {
               // Both requesting and starting the transaction must succeed before any command
               // runs. Either failure only submits IDS_FIRMWARE_START_ACTIVITY_FAILED.
               if (transactionHelper.RequestTransaction(affectedPlatforms))
               {
                  if (transactionHelper.StartTransaction(affectedPlatforms))
                  {
                     OnFirmwareOperationStarted();
                     // Elements run in ascending UpdateOrder, not in the order the user selected
                     // them.
                     foreach (var item in fwPrepareList.OrderBy(x => x.UpdateOrder))
                     {
                        // Matches on Tag, which NewFirmwareItem sets to the very IFwUpdateElement
                        // that was put into fwPrepareList.
                        var firmwareItem = selectedItems.FirstOrDefault(x => Object.Equals(x.Tag, item));

                        // Message and progress are reset for each element, so the previous
                        // element's values never show in the new slot.
                        LastMessage = string.Empty;
                        LastProgress = 0;
                        CurrentFirmwareSubActionCount++;

                        var fwCommand = FWCommand.None;
                        if (firmwareItem is not null)
                        {
                           if (firmwareItem.IsRepairable)
                           {
                              fwCommand = FWCommand.Repair;
                           }
                           else if (firmwareItem.IsUpdateable)
                           {
                              fwCommand = FWCommand.Update;
                           }
                           else if (firmwareItem.IsSuperUser)
                           {
                              fwCommand = FWCommand.Remove;
                           }
                        }

                        // Each command asks for the flash content to be backed up.
                        UpdateManager.FwUpdateManagerCmdListStart(ProcessId, fwCommand, FWCommandModifier.BackupFlashContent, item);

                        FWCommandState state = FWCommandState.Running;
                        // Blocks the calling thread and polls every 100 ms until the command
                        // leaves the Running state. Message and progress listeners fire during
                        // this wait.
                        do
                        {
                           System.Threading.Thread.Sleep(100);
                           UpdateManager.FwUpdateManagerCmdListStatusGet(ProcessId, out state);
                        }
                        while (state == FWCommandState.Running);

                        bool success;
                        uint errorCode;
                        string message;
                        UpdateManager.FwUpdateManagerCmdListOverallResultGet(ProcessId, out success, out errorCode, out message);
                        
                        if (!(string.IsNullOrEmpty(message)))
                        {
                           uniqueMessages.Add(message);
                        }

                        // A single failed element marks the whole run as failed. The remaining
                        // elements are still processed, and the transaction is cancelled
                        // afterwards instead of finished.
                        if (!success)
                        {
                           hadErrors = true;
                        }
                     }

                     if (hadErrors)
                     {
                        transactionHelper.CancelTransaction(affectedPlatforms);
                     }
                     else
                     {
                        transactionHelper.FinishTransaction(affectedPlatforms);
                     }

                     //update fw grid
                     try
                     {
                        //reload same archive for inventory
                        UpdateManager.FwUpdateManagerCmdListInventoryReload(ProcessId);

                        IEnumerable<IFwUpdateElement> fwElements = null;
                        UpdateManager.FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FwUpdateInfoContext.UpdateInfoList, out fwElements);

                        if (fwElements is not null)
                        {
                           var firmwareStates = ConvertFirmwareList(fwElements);

                           fwTreeUpdateCallback?.Invoke(firmwareStates);
                        }
                     }
                     catch (FwUpdateManagerException)
                     {
                        // If the reload fails, the tree is cleared with an empty list rather than
                        // left showing the state from before the update.
                        MessageWrapper.Submit(new IDS_FIRMWARE_INVENTORYRELOAD_ERROR());
                        // The callback receives an empty sequence rather than null.
                        var emptyStates = new Common.Foundation.BasicDataStructures.Enumerable.EmptyEnumerable<FirmwareItem>();

                        fwTreeUpdateCallback?.Invoke(emptyStates);
                     }

                     // Raised only on the path where the transaction started. This is the only
                     // place in this class that resets FirmwareOperationPending.
                     OnFirmwareOperationFinished();
                  }
                  else
                  {
                     MessageWrapper.Submit(new IDS_FIRMWARE_START_ACTIVITY_FAILED());
                  }
               }
               else
               {
                  MessageWrapper.Submit(new IDS_FIRMWARE_START_ACTIVITY_FAILED());
               }
            }
         }

         // Collected messages are shown only after the transaction block has been disposed,
         // grouped under one lazy message context. Messages are kept in arrival order.
         if (uniqueMessages.Count() > 0)
         {
            using (var msgContext = MessageWrapper.CreateLazyContext(new IDS_FIRMWARE_USER_MESSAGE_CONTEXT()))
            {
               foreach (string updateMessage in uniqueMessages)
               {
                  IComParameterList msgParams = new ComParameterList();
                  msgParams.AddParameter(updateMessage);
                  MessageWrapper.SubmitAndForget(202,
                                                 2,
                                                 1,
                                                 msgParams,
                                                 5,
                                                 0,
                                                 "FwUpdateManager");
               }
            }
         }
      }

      /// <summary>
      /// Listener for user messages that originate from the firmware update process
      /// </summary>
      /// <param name="message">The message.</param>
      protected virtual void MessageListener(string message)
      {
         // Raises progress with the unchanged LastProgress, so the bar keeps its value while the
         // text changes.
         LastMessage = message;
         OnProgressed();
      }

      /// <summary>
      /// Listener for progress notifications that originate in the firmware update process
      /// </summary>
      /// <param name="fwUpdateElementGuid">The fw update element unique identifier.</param>
      /// <param name="progress">The progress.</param>
      protected virtual void ProgressListener(Guid fwUpdateElementGuid, uint progress)
      {
         // The progress value is taken as the percentage of the current element and cast to int.
         // The element Guid is not used.
         LastProgress = (int)progress;
         OnProgressed();
      }

      /// <summary>
      /// Listener for user dialogs (typically containing reboot notifications) that originate from the firmware update process
      /// </summary>
      /// <param name="message">The message.</param>
      protected void RebootDialogListener(string message)
      {
         IComParameterList msgParams = new ComParameterList();
         msgParams.AddParameter(message);
         // Forwarded to the user synchronously through Submit. The summary messages after an
         // update use SubmitAndForget instead.
         MessageWrapper.Submit(202,
                               2,
                               1,
                               msgParams,
                               5,
                               0,
                               "FwUpdateManager");
      }

      /// <summary>
      /// Opens the file browse dialog for archive files
      /// </summary>
      /// <returns>The selected filename</returns>
      protected string? BrowseForFile()
      {
         string? selectedFile = null;

         // Without a selected platform, the user is told and null is returned without opening a
         // dialog.
         if (CurrentPlatform is null)
         {
            MessageWrapper.Submit(new NoPlatformSelected());
         }
         else
         {
            using (OpenFileDialogWrapper selectOpenFileDialog = new OpenFileDialogWrapper())
            {
               selectOpenFileDialog.DefaultExtension = ".arc";
               selectOpenFileDialog.FileFilter = "Firmware archives (.arc)|*.arc";
               DialogResult result;

               // When the component services are available, the dialog is owned by the application
               // window. Otherwise it opens without an owner.
               IComponentServices? componentServices = torneTec.PlatformManagement.Foundation.Utils.ServiceProviderAccess.GetType<IComponentServices>();

               if (componentServices is not null)
               {
                  result = selectOpenFileDialog.ShowDialog(new NativeWindowWrapper(componentServices.ApplicationWindow));
               }
               else
               {
                  result = selectOpenFileDialog.ShowDialog();
               }

               if (result == DialogResult.OK)
               {
                  // Only the first selected file is used. Null is returned when the dialog is
                  // cancelled.
                  selectedFile = selectOpenFileDialog.SelectedFiles.FirstOrDefault();
               }
            }
         }         
         return selectedFile;
      }

      /// <summary>
      /// Sets the current archive to an already selected ARC file
      /// </summary>
      /// <param name="selectedArchive">The selected archive.</param>
      /// <param name="fwTreeSetter">The fw tree setter.</param>
      /// <returns></returns>
      protected bool SetCurrentArchiveInternal(string selectedArchive, Action<IEnumerable<FirmwareItem>> fwTreeSetter)
      {
         bool changed = false;
         // Selecting the archive that is already current counts as success without reloading. The
         // comparison ignores case. A null or empty name returns false.
         if (String.Equals(selectedArchive, CurrentArchiveName, StringComparison.CurrentCultureIgnoreCase))
         {
            changed = true;
         }
         else if (!string.IsNullOrEmpty(selectedArchive))
         {
            string loadedArchive = string.Empty;
            try
            {
               Cursor.Current = Cursors.WaitCursor;

               using (var msgContext = MessageWrapper.CreateLazyContext(new IDS_FIRMWARE_ARCHIVE_LOAD_MESSAGE()))
               {
                  // Requires CurrentPlatform to be set. Item1 and Item2 are dereferenced without a
                  // check.
                  UpdateManager.FwUpdateManagerCmdListArchiveAndInventoryLoad(ProcessId, CurrentPlatform.Item1, CurrentPlatform.Item2, selectedArchive, out loadedArchive);

                  IEnumerable<IFwUpdateElement> fwElements = null;
                  UpdateManager.FwUpdateManagerCmdListUpdateInfoGenerate(ProcessId, FwUpdateInfoContext.UpdateInfoList, out fwElements);

                  if (fwElements is not null)
                  {
                     var firmwareStates = ConvertFirmwareList(fwElements);

                     if (fwTreeSetter is not null)
                     {
                        fwTreeSetter.Invoke(firmwareStates);
                     }
                  }
               }
               
               // Reached only if load and update info generation did not throw. The tree has
               // already been refreshed at this point.
               SelectedArchiveFilename = loadedArchive;
               changed = true;
            }
            catch (ArcHandlingPlatformMismatchException )
            {               
               SelectedArchiveFilename = NoArchiveText;
               MessageWrapper.Submit(new ErrorArchivePlatformMismatch());
               if (fwTreeSetter is not null)
               {
                  var emptyStates = new Common.Foundation.BasicDataStructures.Enumerable.EmptyEnumerable<FirmwareItem>();
                  fwTreeSetter.Invoke(emptyStates);
               }
            }
            catch (ArcHandlingException )
            {
               SelectedArchiveFilename = NoArchiveText;
               MessageWrapper.Submit(new IDS_FIRMWARE_ARCHIVE_LOAD_ERROR());
               if (fwTreeSetter is not null)
               {
                  var emptyStates = new Common.Foundation.BasicDataStructures.Enumerable.EmptyEnumerable<FirmwareItem>();
                  fwTreeSetter.Invoke(emptyStates);
               }
            }
            finally
            {
               // Restores the cursor whether loading succeeded, failed or threw.
               Cursor.Current = Cursors.Default;
            }
         }

         return changed;
      }

      /// <summary>
      /// Gets the name of the current archive.
      /// </summary>
      /// <value>
      /// The name of the current archive.
      /// </value>
      public string CurrentArchiveName
      { get { return _selectedArchiveFilename; } }

      /// <summary>
      /// Gets or sets whether the repair mode is active
      /// </summary>
      /// <value>
      ///   <c>true</c> if [repair mode]; otherwise, <c>false</c>.
      /// </value>
      public bool IsRepairMode { get; set; } = false;

      /// <summary>
      /// Raises the progressed if event subscriber are registered.
      /// </summary>
      protected void OnProgressed()
      {
         //normalize progress within each command so that the command progress is always between 0 and 100%
         var normalizedCurrentProgress = ((CurrentFirmwareSubActionCount - 1) * 100.0 + LastProgress) / (TotalFirmwareSubActionCount * 100.0) * 100.0;
         // Scales each element's own 0 to 100 progress into its share of the whole run.
         // CurrentFirmwareSubActionCount is already incremented for the running element, so one is
         // subtracted first. Example: element 2 of 4 at 50 % gives ((2 - 1) * 100 + 50) / (4 *
         // 100) * 100 = 37.5, and the cast to int truncates this to 37.
         var total = (int)normalizedCurrentProgress;

         UpdateProgress = total;
         UpdateSubProgress = LastProgress;
         UpdateStatus = LastMessage;

         // Raised with the same values that were just stored in UpdateProgress, UpdateSubProgress
         // and UpdateStatus.
         if (FirmwareOperationProgressed is not null)
         {
            var args = new FirmwareProgressedEventArgs(total, LastProgress, LastMessage);
            FirmwareOperationProgressed(this, args);
         }
      }

      /// <summary>
      /// Gets or sets the last message.
      /// </summary>
      /// <value>
      /// The last message.
      /// </value>
      public string? LastMessage
      {
         get
         {
            return _lastMessage;
         }
         set
         {
            _lastMessage = value;
         }
      }

      /// <summary>
      /// Gets or sets the last progress.
      /// </summary>
      /// <value>
      /// The last progress.
      /// </value>
      public int LastProgress
      {
         get
         {
            return _lastProgress;
         }
         set
         {
            _lastProgress = value;
         }
      }

      /// <summary>
      /// Gets or sets the current firmware sub action count.
      /// </summary>
      /// <value>
      /// The current firmware sub action count.
      /// </value>
      public int CurrentFirmwareSubActionCount
      {
         get
         {
            return _currentFirmwareSubActionCount;
         }
         set
         {
            _currentFirmwareSubActionCount = value;
         }
      }

      /// <summary>
      /// Gets or sets the total firmware sub action count.
      /// </summary>
      /// <value>
      /// The total firmware sub action count.
      /// </value>
      public int TotalFirmwareSubActionCount
      {
         get
         {
            return _totalFirmwareSubActionCount;
         }
         set
         {
            _totalFirmwareSubActionCount = value;
         }
      }

      /// <summary>
      /// Gets or sets the update progress.
      /// </summary>
      /// <value>
      /// The update progress.
      /// </value>
      public int UpdateProgress
      {
         get
         {
            return _updateProgress;
         }
         set
         {
            _updateProgress = value;
         }
      }

      /// <summary>
      /// Gets or sets the update sub progress.
      /// </summary>
      /// <value>
      /// The update sub progress.
      /// </value>
      public int UpdateSubProgress
      {
         get
         {
            return _updateSubProgress;
         }
         set
         {
            _updateSubProgress = value;
         }
      }

      /// <summary>
      /// Gets or sets the update status.
      /// </summary>
      /// <value>
      /// The update status.
      /// </value>
      public string UpdateStatus
      {
         get
         {
            return _updateStatus;
         }
         set
         {
            _updateStatus = value;
         }
      }

      protected bool DisplayUserWarning(string reason)
      {
         // Always returns true. An unknown reason shows no message.
         bool result = true;

         switch (reason)
         {
            case "Recommended":
               MessageWrapper.Submit(new WarningLeavingRecommendedFirmware());
               break;
            case "NoInstalledArchiveSelected":
               MessageWrapper.Submit(new InfoNoArchiveSelected());
               break;
            case "NoArchiveFileSelected":
               MessageWrapper.Submit(new InfoNoArchiveSelected2());
               break;
         }

         return result;
      }

      /// <summary>
      /// Gets or sets a value indicating whether this instance is super user.
      /// </summary>
      /// <value>
      /// <c>true</c> if this instance is super user; otherwise, <c>false</c>.
      /// </value>
      public bool IsSuperUser
      {
         get
         {
            return _isSuperUser;
         }
         set
         {
            _isSuperUser = value;
         }
      }

      #endregion

      #region INotifyPropertyChanged Members

      /// <summary>
      /// Called whenever a property was changed.
      /// </summary>
      /// <param name="propertyName"></param>
      public void OnPropertyChanged(string propertyName)
      {
         if (PropertyChanged is not null)
         {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
         }
      }

      /// <summary>
      /// Must be called whenever a bound value changes in Feature or a sub class.
      /// </summary>
      public event PropertyChangedEventHandler? PropertyChanged;
      #endregion

      protected override void Dispose(bool disposing)
      {
         base.Dispose(disposing);
      }
   }
}
