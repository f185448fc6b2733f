/*
 * Provides the feature that opens a dialog for editing the list of recently used hardware, and
 * decides whether platforms may be removed, deactivated or activated. Create reads the Options and
 * Default configuration nodes and the supported platform types. ConnectToOtherComponents and
 * InsertGUIElements register the command and a global context-menu entry, and work out the backup
 * file, the temporary working file and the tree-list style. A menu or command call runs
 * ShowDialog, which picks the new or the old dialog. The old dialog runs inside a RecentHardware
 * transaction over a temporary recent-hardware access; handlers set the dirty, imported and
 * forceRefreshItfsConnection fields while it is open, and these are read after it closes to apply
 * changes and refresh connections.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.IO;
using System.Xml;
using System.Windows.Forms;

using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.ClibAccess;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.PlatformManagement.ControlLibrary;
using torneTec.PlatformManagement.Dialogs;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.Foundation.Messages;
using torneTec.PlatformManagement.Foundation.Utils;
using torneTec.PlatformManagement.Automation;
using torneTec.Common.MessageHandler;
using torneTec.Common.Foundation.BasicDataStructures.Enumerable;
using torneTec.PlatformManagement.FeatureProvider.Messages;
using torneTec.Common.MessageHandler.MessageWrapper;
using torneTec.Common.ServiceProviderInterfaces;

namespace torneTec.PlatformManagement.FeatureProvider
{
  public sealed partial class ManageRecentHardwareProvider : FeatureProviderBase, IManageRecentHardwareProvider, IXDeskCommand, IContextMenuInvoke
  {
    #region Data members
    /// <summary>
    /// Menu command value that GetMenuItemEnabled, GetMenuItemText and InvokeMenuCommand compare
    /// against; only calls carrying this value enable the entry, get its text or open the dialog.
    /// </summary>
    private const int CMD_GLOBAL = 33;
    /// <summary>
    /// Dialog for the current session, set by ShowOldDialog and read by the dialog event handlers,
    /// UpdatePlatforms and GetConflictingChildren; DestroyDialog disposes it and clears it.
    /// </summary>
    IManagedRecentHardwareDialog? recentHWDlg;
    /// <summary>
    /// Platform types read in Create from the keys of the platform object access; stays null if
    /// they cannot be read, and in that case Create returns false. GetItems and IsSupportedPlatform
    /// filter against it.
    /// </summary>
    IEnumerable<PlatformType>? supportedPlatforms;
    /// <summary>
    /// Temporary access to the working copy of the recent hardware at tempRecentHwPath.
    /// CreateRecentHwAccess sets it, an import replaces it, and DestroyRecentHwAccess writes it
    /// back, disposes it and resets it to null.
    /// </summary>
    IRecentHardwareAccess? recentHWAccess;
    /// <summary>
    /// Tree-list style read in InsertGUIElements; the dialog receives it only when it is not null.
    /// </summary>
    private string guiStyle;
    /// <summary>
    /// Dialog options switched on in the Options configuration node; a node adds its option only
    /// when its text parses to a non-zero integer.
    /// </summary>
    private List<ManagedRecentHardwareDialogOption> options = new List<ManagedRecentHardwareDialogOption>();
    /// <summary>
    /// Reset when a dialog session starts, set by the Dirty event and by an import; on OK,
    /// UpdatePlatforms runs only when it is true.
    /// </summary>
    private bool dirty;
    /// <summary>
    /// Set by a successful import so that an OK close refreshes the interface connections even when
    /// the dialog's auto-refresh setting is off; cleared after that refresh is requested.
    /// </summary>
    private bool forceRefreshItfsConnection;
    /// <summary>
    /// Path of RecentHardware_Backup.xml in the recent hardware directory of the platform register
    /// info server; handed to each old-style dialog.
    /// </summary>
    private string recentHardwareBackupFile = string.Empty;
    /// <summary>
    /// Path of PlatformConfiguration.xml in the environment's temp folder; stays empty when the
    /// service provider or environment accessor is missing. The temporary access works on this
    /// file, and an import reloads the live list from it.
    /// </summary>
    private string tempRecentHwPath = string.Empty;
    /// <summary>
    /// Starting value of the dialog's auto-refresh setting, from the Default node; copied back from
    /// the dialog only after an OK close, so a cancelled session keeps the previous value.
    /// </summary>
    private bool autoRefreshInterfaceConnection;
    /// <summary>
    /// Reset per session and set by ImportRecentHardware; switches UpdatePlatforms to the reload
    /// path and makes FinishTransaction name every item as affected.
    /// </summary>
    private bool imported;
    /// <summary>
    /// From the ShowNewDialog option, where any non-zero integer gives true; selects the dialog in
    /// ShowDialog and how DestroyDialog saves its settings.
    /// </summary>
    private bool showNewDialog;
    #endregion

    #region IManageRecentHardwareProvider interface member

    /// <summary>
    /// method to check if items can be removed or not   
    /// </summary>
    /// <param name="items"></param>
    /// <returns></returns>
    bool IManageRecentHardwareProvider.CheckItemsToRemove(IEnumerable<IPlatformRegisterInfo> items)
    {
      // A true result means removal may go ahead; false means a message refused it or the user did
      // not confirm.
      return ItemsRemoving(items);
    }

    /// <summary>
    /// method to create the temporary recent hardware access
    /// </summary>
    /// <param name="importPath"></param>
    void IManageRecentHardwareProvider.CreateTemporaryRecentHwAccess(string importPath)
    {
      // ShowOldDialog passes an empty string here, while ImportRecentHardware passes the file
      // chosen in the dialog.
      CreateRecentHwAccess(importPath);
    }

    /// <summary>
    /// method to destroy the temporary recent hardware access
    /// </summary>
    void IManageRecentHardwareProvider.DestroyTemporaryRecentHwAccess()
    {
      // Writes the temporary copy back, disposes it and clears the field; calling it with no
      // access open does nothing.
      DestroyRecentHwAccess();
    }

    /// <summary>
    /// property to get the recent hardware access
    /// </summary>
    IRecentHardwareAccess? IManageRecentHardwareProvider.RecentHardwareAccess => recentHWAccess;

    #endregion


    #region FeatureProviderBase members

    /// <summary>
    /// Inherited from IXDeskComponentBase.
    /// </summary>
    /// <seealso cref="FeatureProviderBase.Create"/>
    /// <param name="featureManager">
    /// A reference to the FeatureManager component in which the component is integrated.
    /// </param>
    /// <param name="configuration">The part of the configuration file given back by the feature manager.
    /// </param>
    /// <returns></returns>
    public override bool Create(object featureManager, object configuration)
    {
      // If the base creation fails, the configuration is not read and supported platforms are not
      // loaded.
      if (!base.Create(featureManager, configuration))
      {
        return false;
      }

      if (this.Configuration is not null)
      {
        // Only children named Options and Default are read; other names are ignored. A repeated
        // Options node is read again, so the same option can be added twice.
        foreach (XmlNode node in this.Configuration.ChildNodes)
        {
          switch (node.Name)
          {
            case "Options":
              this.SetOptions(node);
              break;

            case "Default":
              this.SetDefaults(node);
              break;
          }
        }
      }

            // If the access is not an IPlatformObjectAccess, supportedPlatforms stays null and
            // Create returns false.
            if (base.FeatureManager.GetPlatformObjectAccess() is IPlatformObjectAccess poa)
            {
                try
                {
                    IDictionary types = poa.SupportedPlatforms;
                    // Cast is deferred, so the keys are converted each time supportedPlatforms is
                    // enumerated, in IsSupportedPlatform and GetItems, not inside this try block.
                    supportedPlatforms = types.Keys.Cast<PlatformType>();
                }
                catch (Exception)
                {

                }
            }

            // Success depends only on whether the supported platforms were obtained; an exception
            // above is swallowed and leaves the field null, which gives false.
            return supportedPlatforms is not null;
    }

    private bool IsSupportedPlatform(string platformType)
    {
      // Any parse failure, or a null supportedPlatforms, lands in the empty catch and gives false.
      bool supported = false;
      try
      {
        // Matching ignores case, so "caninterface" parses as CanInterface; Enum.Parse also accepts
        // a numeric string.
        var type = (PlatformType) Enum.Parse(typeof(PlatformType), platformType, true);
        supported = supportedPlatforms.Contains(type);
      }
      catch
      {

      }

      return supported;
    }

    private void SetDefaults(XmlNode node)
    {
      // Only AutoRefreshInterfaceConnection is read. Text "0" turns it off, any other integer
      // turns it on, and non-numeric text leaves the earlier value, which is false by default.
      foreach (XmlNode subNode in node)
      {
        switch (subNode.Name)
        {
          case "AutoRefreshInterfaceConnection" :
            var str = subNode.InnerText;
            int val;
            if (int.TryParse(subNode.InnerText, out val))
            {
              autoRefreshInterfaceConnection = !(val == 0);
            }
            break;
        }
      }
    }

    private void SetOptions(XmlNode node)
    {
      foreach (XmlNode subNode in node)
      {
        int val;
        switch (subNode.Name)
        {
          case "ShowRefreshInterfaceConnection":
            // Zero or non-numeric text leaves the option out; the list only grows and is never
            // cleared here.
            if (int.TryParse(subNode.InnerText, out val) && val != 0)
            {
              this.options.Add(ManagedRecentHardwareDialogOption.ShowRefreshInterfaceConnection);
            }
            break;

          case "ShowRestoreButton":
            if (int.TryParse(subNode.InnerText, out val) && val != 0)
            {
              this.options.Add(ManagedRecentHardwareDialogOption.ShowRestoreButton);
            }
            break;

            case "ShowNewDialog":
                // Convert.ToBoolean gives true for any non-zero integer, so "2" selects the new
                // dialog and "0" sets it back to false; non-numeric text keeps the earlier value.
                if (int.TryParse(subNode.InnerText, out val))
                {
                    showNewDialog = Convert.ToBoolean(val);
                }
                break;
        }
      }
    }

    /// <summary>
    /// Derived classes might connect to other components in the ConnectToOtherComponents() 
    /// override.
    /// </summary>
    /// <param name="sender">
    /// Source of the event. Will usually be a feature manager.
    /// </param>
    /// <param name="e">Contains the event data.</param>
    /// <seealso cref="FeatureProviderBase.ConnectToOtherComponents"/>  
    protected override void ConnectToOtherComponents(object? sender, ComponentStateEventArgs e)
    {
      // register Command ID
      this.FeatureManager.Coordinator.CommandManager.Register(CommandId.RECENT_HW_DLG_CMDID_MANAGE_RECENT_HW, this);

      // ContextMenuProvider
      if (this.FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderContextmenuProvider) is IContextMenuProvider2 contextProvider && contextProvider is not null)
      {
        // add menu item to platform object
        XmlDocument doc = new XmlDocument();
        // The menu entry definition comes from an XML resource, so a malformed resource makes
        // LoadXml throw here.
        doc.LoadXml(Properties.Resources.ManageRecentHardwareMenuItem);

        // Registers this object as the IContextMenuInvoke for the global entries, so the provider
        // calls GetMenuItemEnabled, GetMenuItemText and InvokeMenuCommand.
        contextProvider.AddGlobalMenuEntries(doc, this);
      }

      IPlatformObjectManager2? platformAccess = this.FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager2;
      // The backup path is fixed when components connect and is handed to every dialog that
      // ShowOldDialog creates.
      this.recentHardwareBackupFile = Path.Combine(platformAccess.PlatformRegisterInfoServer.RecentHardwareDirectory, "RecentHardware_Backup.xml");
      // If no service provider or environment accessor is available, tempRecentHwPath stays empty.
      ISpServiceProvider serviceProvider = this.ObjectFactory.CreateFromQualifiedName<ISpServiceProvider>(ObjectFactoryTypeNames.ServiceProvider, false, Array.Empty<object>());
      if (serviceProvider != null)
      {
        if (serviceProvider.GetService(typeof(Common.Configuration.IEnvironmentAccessor).GUID) is Common.Configuration.IEnvironmentAccessor envAccess && envAccess is not null)
        {
          // The working file lives in the temp folder so edits made in the dialog stay apart from
          // the live recent hardware until OK.
          tempRecentHwPath = Path.Combine(envAccess.TempPath, "PlatformConfiguration.xml");
        }
      }

      // The base class runs last, after this provider's own registrations and paths are set up.
      base.ConnectToOtherComponents(sender, e);
    }

    /// <summary>
    /// Will register the command ID. Inherited from component base.
    /// </summary>
    /// <seealso cref="FeatureProviderBase.InsertGUIElements"/>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void InsertGUIElements(object? sender, ComponentStateEventArgs e)
    {
            // register the hardware configuration command ID
      if (this.FeatureManager.Coordinator.CommandManager is ICommandManager commandManager && commandManager is not null)
      {
        // With the command registered, the command manager calls OnCommand and OnUpdateCommandUi
        // for this ID; RemoveGUIElements unregisters it.
        commandManager.Register(CommandId.RECENT_HW_DLG_CMDID_MANAGE_RECENT_HW, this);
      }

      ISpServiceProvider uiServiceProvider = this.ObjectFactory.CreateFromQualifiedName<ISpServiceProvider>(ObjectFactoryTypeNames.ServiceProvider, false, Array.Empty<object>());
      if (uiServiceProvider != null)
      {
        // The feature value is looked up through the IDSFeatureManager service, found by the
        // interface GUID.
        Guid featureManagerGuid = typeof(Common.FeatureManager.IDSFeatureManager).GUID;
        if (Guid.Empty != featureManagerGuid)
        {
          object service = uiServiceProvider.GetService(featureManagerGuid);
          if (service is Common.FeatureManager.IDSFeatureManager valueProvider && valueProvider is not null)
          {
            // The as cast leaves guiStyle null when the value is missing or not a string, and
            // ShowOldDialog then keeps the dialog's default style.
            this.guiStyle = valueProvider.GetFeatureValue("PlatformManagement.TreeListViewStyle") as string;
          }
        }
      }

      base.InsertGUIElements(sender, e);
    }

    /// <summary>
    /// Will unregister the command ID. Inherited from component base.
    /// </summary>
    /// <seealso cref="FeatureProviderBase.RemoveGUIElements"/>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected override void RemoveGUIElements(object? sender, ComponentStateEventArgs e)
    {
      // unregister the hardware configuration command ID
      if (this.FeatureManager.Coordinator.CommandManager is ICommandManager commandManager && commandManager is not null)
      {
        // Undoes the registration from InsertGUIElements so the command manager stops calling this
        // object.
        commandManager.Unregister(CommandId.RECENT_HW_DLG_CMDID_MANAGE_RECENT_HW, this);
      }

      base.RemoveGUIElements(sender, e);
    }

    /// <summary>
    /// Gets the sub-module number
    /// </summary>
    protected override int SubModuleNumber
    {
      // The number comes from a string resource; int.Parse throws FormatException if that text is
      // not an integer.
      get { return int.Parse(Properties.Resources.IDS_SUBMODULENUMBER); }
    }

    #endregion

    #region private members

    private bool ItemsRemoving(IEnumerable<IPlatformRegisterInfo> items)
    {
      // Stays true unless a check refuses removal or the user declines a prompt, so a platform
      // that cannot be found passes with no message.
      bool result = true;

      // Count() enumerates items. An empty sequence takes the multi-selection branch, matches no
      // transaction and returns true without any message.
      if (items.Count() == 1) // show warning only if we want to remove only one platform
      {
        // An item with no registered platform of that name skips every check and returns true.
        IPlatformObject? platform = this.GetPlatformObject(items.First());
        if (platform != null)
        {
          bool showWarning = true;
          if (this.FeatureManager.GetFeature("AddPlatform") is IAddPlatformProviderInternal rApi && rApi is not null)
          {
            // When the AddPlatform feature is missing, showWarning stays true and the platform is
            // treated as assignable.
            showWarning = rApi.IsAssignablePlatform(platform);
          }

          // On this branch removal is never refused; bus interfaces only get an information
          // message and the result stays true.
          if (showWarning)
          {
            // Always ask question for FlexRay, CAN, LIN,  ... interfaces
            if (platform.ProvidedPlatformType == PlatformType.FlexRayInterface ||
                platform.ProvidedPlatformType == PlatformType.LinInterface ||
                platform.ProvidedPlatformType == PlatformType.MostInterface ||
                platform.ProvidedPlatformType == PlatformType.CanInterface)
            {
              this.MessageWrapper.Submit(new InfoStillRegistered(platform.PoName));
            }
          }
          else
          {
            //if the platform used in a transaction show the info message      
            IEnumerable<ITransaction> transactions = ((ITransactionState) FeatureManager).GetTransactions(ta => ta.Type == TransactionType.SingleClib && (ta.State == TransactionState.Active || ta.State == TransactionState.Preparing), true);
            // Refuses removal if the platform name is an affected platform of any active or
            // preparing single-Clib transaction.
            if (transactions.Any(x => x.AffectedPlatforms.Keys.Contains(platform.PoName)))
            {
              this.MessageWrapper.Submit(new ErrorPlatformIsOnline(platform.PoName));
              result = false;
            }
            else
            {
              // The checks run in order: online state, then measurement, then a confirmation
              // prompt; the first that applies decides the result.
              if (GlobalStateHelper.IsOnlineStateActive(FeatureManager))
              {
                this.MessageWrapper.Submit(new ErrorDeactivateOnline(platform.PoName));
                result = false;
              }
              else if (GlobalStateHelper.MeasurementRunning(FeatureManager))
              {
                this.MessageWrapper.Submit(new ErrorDeactivateMeasurement(platform.PoName));
                result = false;
              }
              else if (platform.ProvidedPlatformType == PlatformType.FlexRayInterface ||
                platform.ProvidedPlatformType == PlatformType.LinInterface ||
                platform.ProvidedPlatformType == PlatformType.MostInterface ||
                platform.ProvidedPlatformType == PlatformType.CanInterface)
              {
                // Only OK from the warning allows removal; any other answer gives false.
                var dr = (DialogResult) this.MessageWrapper.Submit(new WarningRemoveRefresh(platform.PoName));
                result = (dr == DialogResult.OK);
              }
              else
              {
                var dr = (DialogResult) this.MessageWrapper.Submit(new WarningDeactivateUnassign(platform.PoName));
                result = (dr == DialogResult.OK);
              }
            }
          }
        }
      }
      else
      {
        // on multi selection, show only question if some platforms are assigned
        IEnumerable<ITransaction> transactions = ((ITransactionState) FeatureManager).GetTransactions(ta => ta.Type == TransactionType.SingleClib && (ta.State == TransactionState.Active || ta.State == TransactionState.Preparing), true);
        // One item named in an active or preparing single-Clib transaction blocks the whole
        // selection; names are compared with ordinal string equality.
        if (transactions.Any(x => x.AffectedPlatforms.Any(y => items.Any(z => string.Equals(z.Name, y.Key)))))
        {
          this.MessageWrapper.Submit(new ErrorSomePlatformsOnline());
          result = false;
        }
        else
        {
          bool hasInterfaces = false;
          bool nonDeletable = false;
          // nonDeletable becomes true if any found platform is not assignable; without the
          // AddPlatform feature it stays false and only the interface information can appear.
          if (FeatureManager.GetFeature("AddPlatform") is IAddPlatformProviderInternal rApi && rApi is not null)
          {
            foreach (IPlatformRegisterInfo item in items)
            {
              IPlatformObject? platform = this.GetPlatformObject(item);
              if (platform is not null)
              {
                bool showWarning = !rApi.IsAssignablePlatform(platform);
                nonDeletable = nonDeletable || showWarning;
              }
            }
          }

          // hasInterfaces becomes true if any selected platform is a FlexRay, LIN, MOST or CAN
          // interface.
          foreach (IPlatformRegisterInfo item in items)
          {
            IPlatformObject? platform = this.GetPlatformObject(item);
            if (platform is not null)
            {
              hasInterfaces = hasInterfaces
                || platform.ProvidedPlatformType == PlatformType.FlexRayInterface
                || platform.ProvidedPlatformType == PlatformType.LinInterface
                || platform.ProvidedPlatformType == PlatformType.MostInterface
                || platform.ProvidedPlatformType == PlatformType.CanInterface;
            }
          }

          // Example: an assignable CAN interface and a non-assignable platform, with no online
          // state or measurement, give nonDeletable and hasInterfaces true, so
          // WarningRemoveStillRegistered is shown and OK allows removal.
          if (nonDeletable)
          {

            if (GlobalStateHelper.IsOnlineStateActive(FeatureManager))
            {
              this.MessageWrapper.Submit(new ErrorRemoveOnline());
              result = false;
            }
            else if (GlobalStateHelper.MeasurementRunning(FeatureManager))
            {
              this.MessageWrapper.Submit(new ErrorRemoveMeasurement());
              result = false;
            }
            else if (hasInterfaces)
            {
              var dr = (DialogResult) this.MessageWrapper.Submit(new WarningRemoveStillRegistered());
              result = (dr == DialogResult.OK);
            }
            else
            {
              var dr = (DialogResult) this.MessageWrapper.Submit(new WarningRemoveUnassign());
              result = (dr == DialogResult.OK);
            }
          }
          else if (hasInterfaces)
          {
            // Always ask question for FlexRay, CAN, LIN,  ... interfaces
            this.MessageWrapper.Submit(new InfoStillRegistered2());
          }
        }
      }

      return result;
    }

    private bool ItemsDeactivating(IEnumerable<IPlatformRegisterInfo> items)
    {
      var result = true;
      foreach (IPlatformRegisterInfo item in items)
      {
        // &= always evaluates its right side, so every item is checked and may show its own
        // message even after an earlier one returned false.
        result &= ItemDeactivating(item);
      }

      return result;
    }

    private static bool IsAssignedPlatform(IPlatformObject platform)
    {
      var assigned = false;
      if (platform as IAssignedPlatform is { } assignedPlatform)
      {
        // A platform counts as assigned only when it implements IAssignedPlatform and has an
        // associated extension.
        assigned = assignedPlatform.AssociatedExtension is not null;
      }

      return assigned;
    }

    private bool ItemDeactivating(IPlatformRegisterInfo item)
    {
      var result = true;
      IPlatformObject? platform = this.GetPlatformObject(item);
      // Platforms that are unknown or unassigned pass without any message.
      if (platform != null && IsAssignedPlatform(platform))
      {        
        // Same order as in ItemsRemoving: online state, then measurement, then a confirmation
        // where only OK allows deactivation.
        if (GlobalStateHelper.IsOnlineStateActive(FeatureManager))
        {
          this.MessageWrapper.Submit(new ErrorDeactivateOnline(platform.PoName));
          result = false;
        }
        else if (GlobalStateHelper.MeasurementRunning(FeatureManager))
        {
          this.MessageWrapper.Submit(new ErrorDeactivateMeasurement(platform.PoName));
          result = false;
        }
        else
        {
          var dr = (DialogResult) this.MessageWrapper.Submit(new WarningDeactivateUnassign(platform.PoName));
          result = (dr == DialogResult.OK);
        }
      }

      return result;
    }

    private IPlatformObject? GetPlatformObject(IPlatformRegisterInfo item)
    {
      IPlatformObject? platform = null;

      var paccess = this.FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager2;
      // The first registered platform whose PoName equals the item name by ordinal comparison;
      // null if none matches or the query returns null.
      IEnumerable<IPlatformObject>? items = paccess.GetRegisteredPlatforms(po => string.Equals(po.PoName, item.Name));
      if (items is not null)
      {
        platform = items.FirstOrDefault();
      }

      return platform;
    }
    /// <summary>
    /// This function read the settings from the FeatureManager.
    /// </summary>
    private bool GetUseDefaultFileDialogs()
    {
      var useDefaultFileDialogs = false;

      // If the feature manager is not a settings provider, the result is false.
      if (this.FeatureManager as IProductSettingsProviderInternal is { } settings)
      {
        object? standardSetting = settings.ReadSetting(PlatformManagementSettings.SectionGeneralSettings, PlatformManagementSettings.SettingUseStandardFileDialogs, 0, typeof(int));
        // The setting is read as an int with default 0; Convert.ToBoolean makes any non-zero value
        // true and a null value false.
        useDefaultFileDialogs = Convert.ToBoolean(standardSetting);
      }

      return useDefaultFileDialogs;
    }

    #endregion

    #region members

    IEnumerable<IPlatformRegisterInfo> GetItems()
    {
      // With no temporary access open, an empty list is returned.
      var items = new List<IPlatformRegisterInfo>();
      if (recentHWAccess is not null)
      {
        IEnumerable<IPlatformRegisterInfo> platforms = recentHWAccess.GetItems(null, true);

        try
        {
          // Keeps items whose type string parses, case-sensitively, to a supported platform type,
          // and keeps the four cluster types whatever is supported. Example: a "CanInterface"
          // entry stays only if CanInterface is supported, while a DS1007 cluster entry always
          // stays.
          items.AddRange(platforms.Where(x =>
                                             {
                                               var supported = false;
                                               PlatformType platformType = 0;
                                               if (Enum.TryParse(x.PlatformType, out platformType))
                                               {
                                                 supported = supportedPlatforms.Contains(platformType);
                                               }

                                               bool IoBoard1to1Switch = x.PlatformType == PlatformManagementPlatformTypes.SCALEXIOCLUSTER;
                                               bool IoBoards1to4 = x.PlatformType == PlatformManagementPlatformTypes.DS1202CLUSTER ;
                                               bool IoBoards1to8 = x.PlatformType == PlatformManagementPlatformTypes.DS1007CLUSTER;
                                               bool ds1403Cluster = x.PlatformType == PlatformManagementPlatformTypes.DS1403CLUSTER;
                                               return IoBoard1to1Switch || IoBoards1to8 || IoBoards1to4 || ds1403Cluster || supported;
                                             }));
        }
        catch (Exception)
        {
          // An exception while reading or filtering is reported as RecentHWFileInvalid instead of
          // reaching the dialog.
          MessageWrapper.Submit(new RecentHWFileInvalid());
        }
      }

      return items;
    }

    void ShowDialog()
    {
      // The choice is made once per call from the ShowNewDialog configuration option.
      if (showNewDialog)
      {
            ShowNewDialog();
      }
      else
      {
            ShowOldDialog();
      }
    }

        private void ShowOldDialog()
        {
        // Both flags are reset each session so changes from an earlier dialog are not applied
        // again.
        dirty = false;
            imported = false;

            // A fresh dialog is created each time; the finally block calls DestroyDialog on every
            // exit, including when the transaction is refused.
            recentHWDlg = CreateDialog();
            recentHWDlg.RecentHardwareBackupFile = recentHardwareBackupFile;
            bool refreshItfsConnection = false;
            try
            {
                DialogResult dr = DialogResult.Cancel;
                // Acts as a fallback; on OK it is overwritten with the dialog's final setting
                // before being stored.
                bool browserRefreshItfsConneciton = recentHWDlg.AutoRefreshInterfaceConnection;
                using (var helper = new TransactionHelperAdvanced(FeatureManager as ITransactionState, TransactionType.RecentHardware, this.MessageWrapper, false))
                {
                    // The RecentHardware transaction is requested with no platform names; if it is
                    // refused, the dialog is never shown and dr stays Cancel.
                    if (helper.RequestTransaction(new EmptyEnumerable<string>()))
                    {
                        if (this.guiStyle != null)
                        {
                            recentHWDlg.SetTreeListStyle(this.guiStyle);
                        }

                        // Handlers are attached before the modal dialog opens and detached once
                        // this block ends, whether or not the transaction started.
                        recentHWDlg.ImportClicked += this.recentHWDlg_ImportClicked;
                        recentHWDlg.ExportClicked += this.recentHWDlg_ExportClicked;
                        recentHWDlg.ApplyClicked += this.recentHWDlg_ApplyClicked;
                        recentHWDlg.Dirty += this.recentHWDlg_Dirty;
                        recentHWDlg.RestoreClicked += this.recentHWDlg_RestoreClicked;
                        // Seeds the dialog with the stored setting so the user sees the last value
                        // confirmed with OK.
                        recentHWDlg.AutoRefreshInterfaceConnection = autoRefreshInterfaceConnection;
                        if (helper.StartTransaction())
                        {
                            // The working copy is opened only after the transaction has started,
                            // and before the dialog calls GetItems to fill itself.
                            CreateRecentHwAccess(string.Empty);

                            // Runs modally; GetItems is passed as a delegate so the dialog reads
                            // the current working copy, including one replaced by an import.
                            dr = recentHWDlg.ShowDialog(this.GetItems);
                            if (dr == DialogResult.OK)
                            {
                                // Connections are refreshed if the user left auto-refresh on or an
                                // import happened in this session.
                                refreshItfsConnection = (recentHWDlg.AutoRefreshInterfaceConnection || this.forceRefreshItfsConnection);
                                if (this.forceRefreshItfsConnection)
                                {
                                    MessageWrapper.Submit(new InfoRefreshIFConnection());
                                    this.forceRefreshItfsConnection = false;
                                }

                                // Only sessions flagged by the Dirty event or an import push the
                                // changes to the platforms.
                                if (this.dirty)
                                {
                                    UpdatePlatforms();
                                }

                                // update flag only in case of OK otherwise changes have be to done again
                                browserRefreshItfsConneciton = recentHWDlg.AutoRefreshInterfaceConnection;
                                if (imported)
                                {
                                    // After an import, every item in the dialog is reported as
                                    // affected and the transaction is finished with the "import"
                                    // tag.
                                    List<string> affectedPlatforms = new ();
                                    recentHWDlg.GetAllItems().ToList().ForEach(x => affectedPlatforms.Add(x.Name));
                                    _ = helper.FinishTransaction(affectedPlatforms, "import");
                                }
                                else
                                {
                                    _ = helper.FinishTransaction();
                                }
                            }
                            else
                            {
                                // Cancel rolls the transaction back; DestroyRecentHwAccess below
                                // still runs for both outcomes.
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

                // The refresh runs after the transaction has been closed, and only on OK.
                if (dr == DialogResult.OK)
                {
                    autoRefreshInterfaceConnection = browserRefreshItfsConneciton;
                    // True refreshes the interface connections; false refreshes only platform
                    // management.
                    RefreshInterfaceConnection(refreshItfsConnection);
                }
            }
            finally
            {
                DestroyDialog();
            }
        }

        private void CreateRecentHwAccess(string importPath)
    {
      IPlatformObjectManager2 platformAccess = this.FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager2;
      if ((!string.IsNullOrEmpty(tempRecentHwPath)) || (string.IsNullOrEmpty(Path.GetDirectoryName(tempRecentHwPath))))
      {
        // Creates the folder of the working file before the server builds the access over it;
        // CreateDirectory does nothing if the folder exists.
        Directory.CreateDirectory(Path.GetDirectoryName(tempRecentHwPath));
      }
        
        // The server builds the access over the working file; importPath is passed on unchanged.
        recentHWAccess = platformAccess.PlatformRegisterInfoServer.CreateTemporaryRecentHardwareAccess(tempRecentHwPath, importPath);
    }

    private void DestroyRecentHwAccess()
    {
      IManageRecentHardware? recentHW = recentHWAccess as IManageRecentHardware;
      // Update runs only if the access also implements IManageRecentHardware; with no access open,
      // both calls do nothing.
      recentHW?.Update();
      (recentHWAccess as IDisposable)?.Dispose();

      recentHWAccess = null;
    }

    private void DestroyDialog()
    {
      if (showNewDialog)
      {
        // In the new-dialog mode, settings are saved and the dialog is disposed only if it is the
        // view model; size and location come from its View.
        if (this.recentHWDlg is ManageRecentPlatformConfigurationViewModel dlg && dlg is not null)
        {
          DialogUserSettingsHelper.WriteSettings(dlg.View, this.FeatureManager as IProductSettingsProviderInternal, PlatformManagementSettings.SectionGui, PlatformManagementSettings.SettingManageRecentDlgSize, PlatformManagementSettings.SettingManageRecentDlgLocation);
          (this.recentHWDlg as IDisposable)?.Dispose();
          this.recentHWDlg = null;
        }
      }
      else
      {
        // The old dialog is saved as a Form, storing its size and location under the GUI settings
        // section.
        DialogUserSettingsHelper.WriteSettings(this.recentHWDlg as Form, this.FeatureManager as IProductSettingsProviderInternal, PlatformManagementSettings.SectionGui, PlatformManagementSettings.SettingManageRecentDlgSize, PlatformManagementSettings.SettingManageRecentDlgLocation);
        (this.recentHWDlg as IDisposable)?.Dispose();
        this.recentHWDlg = null;
      }
    }

    private void RefreshInterfaceConnection(bool refreshInterfaceConnection)
    {
      // If the RefreshInterfaceConnectionProvider feature is missing, nothing is refreshed.
      var provider = this.FeatureManager.GetFeature("RefreshInterfaceConnectionProvider") as IRefreshInterfaceConnectionProvider;
      if (provider is not null)
      {
        if (refreshInterfaceConnection)
        {
          provider.RefreshInterfaceConnections(null);
        }
        else
        {
          provider.RefreshPlatformManagement(null);
        }
      }
    }

    private void UpdatePlatforms()
    {
      if (this.FeatureManager.GetPlatformObjectAccess() is IPlatformObjectAccessInternal paccess)
      {
        IEnumerable<IPlatformRegisterInfo> deletedItems = recentHWDlg.GetModifiedItems(RecentHWItemModifiedType.Deleted);
        // Deleted items are filtered out of the updates, so an item that is both edited and
        // deleted is only removed.
        IEnumerable<IPlatformRegisterInfo> updatedItems = recentHWDlg.GetModifiedItems(RecentHWItemModifiedType.Updated).Where(x => !deletedItems.Contains(x));
        // After an import, edits go to the working copy and the live list is then reloaded from
        // the working file; otherwise they go straight to the live recent hardware.
        if (imported)
        {
          try
          {
            // The wait cursor is put back in the finally block even if the reload throws.
            Cursor.Current = Cursors.WaitCursor;

            recentHWAccess?.UpdateItems(updatedItems);
            recentHWAccess?.RemoveItems(deletedItems);

            // reload recent hardware if recent hardware is imported
            if ((this.FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager2) is { } paccess2)
            {
              IRecentHardwareAccess? recents = paccess2.PlatformRegisterInfoServer.RecentHardware;
              // IRecentHardwareAccess2 reads the file by path; other accesses read it through a
              // StreamReader.
              if (recents is IRecentHardwareAccess2 recents2)
              {
                recents2.Deserialize(tempRecentHwPath);
              }
              else
              {
                using (var rs = new StreamReader(tempRecentHwPath))
                {
                  recents.Deserialize(rs);
                }
              }
            }
          }
          finally
          {
            Cursor.Current = Cursors.Default;
          }
        }
        else
        {
          try
          {
            Cursor.Current = Cursors.WaitCursor;
                // Updated items carrying the wake-on-LAN tag are collected and the tag is removed,
                // so UpdateRecentHardware receives their configuration without it.
                List<IPlatformRegisterInfo> nic2SetNetworkConfig = new List<IPlatformRegisterInfo>();
                foreach (IPlatformRegisterInfo updatedItem in updatedItems)
                {
                  if (updatedItem.Configuration.ContainsKey(Foundation.Properties.Resources.Identifier_WakeOnLan_ConfTag))
                  {
                    nic2SetNetworkConfig.Add(updatedItem);
                    updatedItem.Configuration.Remove(Foundation.Properties.Resources.Identifier_WakeOnLan_ConfTag);
                  }
                }
              
                if (nic2SetNetworkConfig.Count > 0)
                {
                    // The wake-on-LAN request is sent only when at least one item carried the tag.
                    paccess.SendCallWakeOnLan(nic2SetNetworkConfig);
                }
            // No items are added here; only updates and deletions from the dialog are applied.
            paccess.UpdateRecentHardware(new IPlatformRegisterInfo[0], updatedItems, deletedItems);
          }
          finally
          {
            Cursor.Current = Cursors.Default;
          }
        }
      }
    }

    private bool UpdateRecentHardware()
    {
      bool result = false;

      return result;
    }

    void recentHWDlg_Dirty(object? sender, EventArgs e)
    {
      // Marks the session as changed so an OK close runs UpdatePlatforms.
      this.dirty = true;
    }

    void recentHWDlg_ExportClicked(object? sender, EventArgs e)
    {
            using (this.MessageWrapper.CreateContext(new ExportRecentHardware(recentHWDlg.ImportExportFile))) //use context to collect export messages and only handle the message on export failed
      {
        try
        {
          Cursor.Current = Cursors.WaitCursor;
          if (this.FeatureManager.GetPlatformObjectAccess() as IPlatformObjectAccessInternal is { } paccess)
          {
            // Pending dialog edits are applied to the working copy first, so the exported file
            // holds what the user currently sees.
            var deletedItems = this.recentHWDlg.GetModifiedItems(RecentHWItemModifiedType.Deleted);
            var updatedItems = this.recentHWDlg.GetModifiedItems(RecentHWItemModifiedType.Updated).Where(x => !deletedItems.Contains(x));
            this.recentHWAccess.UpdateItems(updatedItems);
            this.recentHWAccess.RemoveItems(deletedItems);

            // StreamWriter creates the file or overwrites an existing one.
            using (StreamWriter file = new StreamWriter(this.recentHWDlg.ImportExportFile))
            {
              this.recentHWAccess.Serialze(file);
            }
          }

          this.MessageWrapper.SubmitAndForget(new ExportRecentHardwareSucceeded(this.recentHWDlg.ImportExportFile));
        }
        catch (Exception ex)
        {
          // Any exception reports the failed export and the exception text inside the export
          // context.
          this.MessageWrapper.SubmitAndForget(new ExportRecentHardwareFailed(this.recentHWDlg.ImportExportFile));
          this.MessageWrapper.SubmitAndForget(new IDS_EXCEPTION(ex.ToString()));
        }
        finally
        {
          Cursor.Current = Cursors.Default;
        }
      }
    }

    void recentHWDlg_ImportClicked(object? sender, CancelEventArgs e)
    {
      // check if all devices are unassigned
      var paccess = this.FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager2;
      // Import is refused while any platform other than Hidden and RealtimePlus is registered.
      var platforms = paccess.GetRegisteredPlatforms(po => po.ProvidedPlatformType != PlatformType.Hidden && po.ProvidedPlatformType != PlatformType.RealtimePlus);
      if (platforms is not null && platforms.Any())
      {
        this.MessageWrapper.Submit(new ErrorRegisteredPlatformsPresent());
        e.Cancel = true;
        return;
      }

      var clibpaccess = paccess as IPlatformObjectAccessInternal;
      // Also refused when any bus platform other than an IOCARD or IOBOS board, or any net
      // platform other than IOBOS, is available.
      if (clibpaccess.AvailableBusPlatforms.Any(x => x.BoardType != ClibPlatformType.IOCARD && x.BoardType != ClibPlatformType.IOBOS) ||
          clibpaccess.AvailableNetPlatforms.Any(x => x.BoardType != ClibPlatformType.IOBOS))
      {
        this.MessageWrapper.Submit(new ErrorRegisteredPlatformsPresent());
        e.Cancel = true;
        return;
      }

      // ask if the recent hardware should really be overwritten
      var result = (DialogResultCode) this.MessageWrapper.Submit(new ImportRecentHardwareWarning());
      // Only CANCEL stops the import; any other answer goes ahead.
      e.Cancel = (result == DialogResultCode.CANCEL);

      if (!e.Cancel)
      {
        this.ImportRecentHardware(e);
      }
    }

    private void ImportRecentHardware(CancelEventArgs e)
    {
            using (this.MessageWrapper.CreateContext(new ImportRecentHardware(recentHWDlg.ImportExportFile))) //use context to collect import messages and only handle the message on import failed
      {
        try
        {
          Cursor.Current = Cursors.WaitCursor;
          // The current working copy is written back and disposed before being replaced by one
          // built from the import file.
          DestroyRecentHwAccess();
          // import the recent hardware file
          this.CreateRecentHwAccess(recentHWDlg.ImportExportFile);
          // The three flags are set only after the new access was created, so a failed import
          // leaves them unchanged while recentHWAccess stays null.
          this.forceRefreshItfsConnection = true;
          this.dirty = true;
          this.imported = true;
          
          this.MessageWrapper.SubmitAndForget(new ImportRecentHardwareSucceeded(this.recentHWDlg.ImportExportFile));
        }
        catch
        {
          // Cancelling the event reports the failed import to the dialog; the failure message goes
          // into the import context.
          e.Cancel = true;
          this.MessageWrapper.SubmitAndForget(new ImportRecentHardwareFailed(this.recentHWDlg.ImportExportFile));
        }
        finally
        {
          Cursor.Current = Cursors.Default;
        }
      }
    }

    void recentHWDlg_RestoreClicked(object? sender, CancelEventArgs e)
    {
      // ask if the recent hardware should really be overwritten
      var result = (DialogResultCode) this.MessageWrapper.Submit(new RestoreRecentHardwareWarning());
      // Restore runs the same import routine on the dialog's file but skips the
      // registered-platform checks that an import makes.
      e.Cancel = (result == DialogResultCode.CANCEL);

      if (!e.Cancel)
      {
        this.ImportRecentHardware(e);
      }
    }

    void recentHWDlg_ApplyClicked(object? sender, CancelEventArgs e)
    {
      // Cancel is the negation of UpdateRecentHardware's result.
      e.Cancel = !UpdateRecentHardware();
    }

    private void UpdatePlatformNameServer(IEnumerable<IPlatformRegisterInfo> items)
    {
      // An empty sequence does nothing; otherwise RemovePlatformNames is called, even with an
      // empty list.
      if (items.Any())
      {
        if (this.FeatureManager.GetPlatformObjectAccess() is IPlatformObjectManager2 paccess)
        {
          var inactiveNames = new List<string>();
          foreach (IPlatformRegisterInfo item in items)
          {
            string name = item.Name;
            string? nameInfo = paccess.PlatformNameServer.GetPlatformNameInfo(name) as string;
            // A name is removed only when its name info is a string equal to "inactive", ignoring
            // case.
            if (!string.IsNullOrEmpty(nameInfo) && nameInfo.Equals("inactive", StringComparison.CurrentCultureIgnoreCase))
            {
              inactiveNames.Add(name);
            }
          }

          paccess.PlatformNameServer.RemovePlatformNames(inactiveNames);
        }
      }
    }

    #endregion

    #region IContextMenuInvoke Members
    /// <summary>
    /// Allows a context menu provider to connect with this feature provider.
    /// Must set allowed context menu node and command ids
    /// </summary>
    /// <param name="source">Source of the call</param>
    /// <param name="nodeType">Node type to call some global functions like delete, new, rename, ...</param>
    /// <param name="platformName">Name of selecte node to call some global functions.</param>
    /// <param name="menuCommand">CMD_GLOBAL, CMD_PLATFORM, CMD_ARCHITECTURE, CMD_CONFIGURATIONSET</param>
    /// <param name="menuItemId">Set this value to menu item id to identify the menu item</param>
    public bool GetMenuItemEnabled(object? source, string nodeType, string platformName, int menuCommand, int menuItemId)
    {
      // Only CMD_GLOBAL enables the entry; node type, platform name and item ID are not looked at.
      bool enabled = false;

      // This call is only for global calls ...
      if (menuCommand == CMD_GLOBAL)
      {
        enabled = true;
      }

      return enabled;
    }

    /// <summary>
    /// Gets text of menu item
    /// </summary>
    /// <param name="nodeType">Node type to call some global functions like delete, new, rename, ...</param>
    /// <param name="platformName">Name of selecte node to call some global functions.</param>
    /// <param name="menuCommand">CMD_GLOBAL, CMD_PLATFORM, CMD_ARCHITECTURE, CMD_CONFIGURATIONSET</param>
    /// <param name="menuItemId">Set this value to menu item id to identify the menu item</param>
    public string GetMenuItemText(string nodeType, string platformName, int menuCommand, int menuItemId)
    {
      // Other commands get a null text.
      string itemText = null;
      if (menuCommand == CMD_GLOBAL)
      {
        itemText = Properties.Resources.IDS_MANAGE_RECENT_HW_CONFIGURATION;
      }

      return itemText;
    }

    /// <summary>
    /// Invokes menu command
    /// </summary>
    /// <param name="nodeType">Node type like <see cref="IPlatformObjectNode.NodeType"/></param>
    /// <param name="platformName">Name of selecte node to call some global functions.</param>
    /// <param name="lMenuCommand">CMD_GLOBAL, CMD_PLATFORM, CMD_ARCHITECTURE, CMD_CONFIGURATIONSET</param>
    /// <param name="lMenuItemId">Set this value to menu item id to identify the menu item</param>
    public void InvokeMenuCommand(string nodeType, string platformName, long lMenuCommand, long lMenuItemId)
    {
      // The long command value is compared with the int constant, so only CMD_GLOBAL opens the
      // dialog.
      if (lMenuCommand == CMD_GLOBAL)
      {
        ShowDialog();
      }
    }

    #endregion
    #region IXDeskCommand Members
    ///<inheritdoc/>
    public void OnCommand(int itemId)
    {
      // Same entry point as the context menu: either path ends in ShowDialog.
      if (itemId == (int)CommandId.RECENT_HW_DLG_CMDID_MANAGE_RECENT_HW)
      {
        ShowDialog();
      }
    }
    ///<inheritdoc/>
    public void OnUpdateCommandUi(int itemId, out bool itemEnable, out int itemCheck, out bool itemRadio, out string? itemText)
    {
      if (itemId == (int)CommandId.RECENT_HW_DLG_CMDID_MANAGE_RECENT_HW)
      {
        // Only this provider's command is enabled; check state, radio state and text are always
        // cleared.
        itemEnable = true;
      }
      else
      {
        itemEnable = false;
      }

      itemCheck = 0;
      itemRadio = false;
      itemText = null;
    }
    #endregion

    private List<IPlatformRegisterInfo> GetIOBoardRegInfosToUpdate(IEnumerable<IPlatformRegisterInfo> updatedItems)
    {
      List<IPlatformRegisterInfo> result = new List<IPlatformRegisterInfo>();

      foreach (IPlatformRegisterInfo item in updatedItems)
      {
        // Collects the direct children of every updated item except CAN interfaces, comparing the
        // type string case-sensitively with "CanInterface"; grandchildren are not visited.
        if (!PlatformType.CanInterface.ToString().Equals(item.PlatformType) && item.Children is not null && item.Children.Count() > 0)
        {
          foreach (IPlatformRegisterInfo child in item.Children)
          {
            result.Add(child);
          }
        }
      }
      return result;
    }

    private bool ItemsActivating(IEnumerable<IPlatformRegisterInfo> items)
    {
      //Need to check if this item or a child of this item is in active member conflict.
      var childrenInConflict = new List<IPlatformRegisterInfo>();
      // Conflicts from all items go into one list, so every conflicting child is reported
      // together.
      foreach (var item in items)
      {
        GetConflictingChildren(item, childrenInConflict);
      }
 
      if (childrenInConflict.Any())
      {
        // All conflict errors are sent inside one ErrorCanNotActivatePlatform context, and
        // activation is refused.
        using (MessageWrapper.CreateContext(new ErrorCanNotActivatePlatform()))
        {
          foreach (IPlatformRegisterInfo child in childrenInConflict)
          {
            MessageWrapper.SubmitAndForget(new ErrorActiveMemberConflict(child.Name));
          }
        }

        return false;
      }
      
      return true;
    }

    /// <summary>
    /// Check if an item is in active member conflict.
    /// </summary>
    /// <param name="item">The register info of the Platform to activate.</param>
    /// <returns>True if the item is <b>not</b> in active member conflict.</returns>
    private bool ItemActivating(IPlatformRegisterInfo item)
    {
      var childrenInConflict = new List<IPlatformRegisterInfo>();
      // Same check as ItemsActivating for a single item.
      GetConflictingChildren(item, childrenInConflict);
      if (childrenInConflict.Any())
      {
        using (MessageWrapper.CreateContext(new ErrorCanNotActivatePlatform()))
        {
          foreach (IPlatformRegisterInfo child in childrenInConflict)
          {
            MessageWrapper.SubmitAndForget(new ErrorActiveMemberConflict(child.Name));
          }
        }

        return false;
      }
      
      return true;
    }

    /// <summary>
    /// Will add all children in active member conflict to the passed list.
    /// </summary>
    /// <param name="item">The parent <see cref="IPlatformRegisterInfo"/>.</param>
    /// <param name="childrenInConflict">A list of <see cref="IPlatformRegisterInfo"/> with children in conflict.</param>
    private void GetConflictingChildren(IPlatformRegisterInfo item, List<IPlatformRegisterInfo> childrenInConflict)
    {
      // Only SCALEXIO, DS1202 and DS1007 clusters are checked; other types add nothing.
      if (item.PlatformType == PlatformManagementPlatformTypes.SCALEXIOCLUSTER
        || item.PlatformType == PlatformManagementPlatformTypes.DS1202CLUSTER
        || item.PlatformType == PlatformManagementPlatformTypes.DS1007CLUSTER)
      {
        // Get the activated items of the clusters.
        var activeCrates = this.recentHWDlg.GetAllItems().Where(
          x => (x.PlatformType == PlatformManagementPlatformTypes.DS1007CLUSTER
            || x.PlatformType == PlatformManagementPlatformTypes.DS1202CLUSTER
            || x.PlatformType == PlatformManagementPlatformTypes.SCALEXIOCLUSTER) 
            && x.Name != item.Name && x.Active);

        // activeCrates is deferred, so the dialog's items are queried again for each child.
        foreach (var child in item.Children)
        {
          foreach (var crate in activeCrates)
          {
            // A child conflicts when a child of another active cluster has the same IPAddress
            // value; break adds each child at most once.
            if (crate.Children.Any(otherChild => otherChild.IPAddress == child.IPAddress))
            {
              childrenInConflict.Add(child);
              break;
            }
          }
        }
      }
    }
  }
}
