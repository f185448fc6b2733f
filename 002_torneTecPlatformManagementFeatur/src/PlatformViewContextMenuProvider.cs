namespace torneTec.PlatformManagement.FeatureProvider
{
  using System;
  using System.Windows.Forms;
  using System.Xml;

  using torneTec.Common.Foundation.Misc;
  using torneTec.Common.InterfaceDefinitions.DeviceInterfacesLib;
  using torneTec.InterfaceDefinitions.PlatformManagement;
  using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
  using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
  using torneTec.PlatformManagement.Foundation;
  using torneTec.PlatformManagement.FeatureProvider.Messages;

  //----------------------------------------------------------------------------------------------
  /// <summary>
  ///   Represents the platform view context menu.
  /// </summary>
  /// <remarks>
  ///   <para>
  ///   This class builds the platform view context menu and responds to commands invoked via 
  ///   this menu.
  ///   </para>
  /// </remarks>
  public sealed class PlatformViewContextMenuProvider
    : FeatureProviderBase, IMenuEntryCallback, IMenuEntryCallback2, IXDeskCommand,
    IContextMenuInvoke2, IContextMenuInvoke, IPlatformViewChange
  {
    /// <summary>
    /// Stays null if the coordinator's command manager does not implement ICommandManager; shutdown
    /// then skips unregistering the toolbar commands.
    /// </summary>
    private ICommandManager m_CommandManager = null;

    /// <summary>
    /// Menu command code of the view switch entry. The context menu checks, enable, text, icon and
    /// invoke paths all match on it, so all of them change together.
    /// </summary>
    private const int ViewSettingsMenuCommand = 36;

    /// <summary>
    /// Attribute index read from a navigator menu item to learn which command it carries.
    /// </summary>
    private const int MenuItemAttributeId = 5;

    /// <summary>
    /// Attribute index written to replace the caption of a navigator menu item.
    /// </summary>
    private const int MenuItemAttributeCaption = 0;

    /// <summary>
    ///   Does the actual object creation.
    /// </summary>
    /// <param name="featureManager">
    ///   Reference to the FeatureManager. Cast this reference to IBaseComponent to call the 
    ///   BaseComponent interface methodes.
    /// </param>
    /// <param name="configuration">
    ///   <para>
    ///     This represents the configuration of the FeatureProvider 
    ///     within the XML config file as XmlNode.
    ///   </para>
    /// </param>
    /// <returns>
    ///   True if the provider is succefully created, otherwise false.
    /// </returns>
    public override bool Create(object featureManager, object configuration)
    {
      //---------------------------------------
      // Call the base class method first

      if (!base.Create(featureManager, configuration))
      {
        return false;
      }

      //---------------------------------------
      // Establish a connection to provider states and the coordinator

      if (!RegisterEvents(true))
      {
        // Reports the failure before returning, because the caller only sees false.
        MessageWrapper.SubmitAndForget(new IDS_CONNECT_FAILED());
        return false;
      }

      // Every later step relies on this manager. InvokeMenuCommand ignores the switch while it is
      // null.
      this.pom = this.FeatureManager.GetPlatformObjectAccess() as IPlatformObjectManager2;

      if (pom == null)
      {
        return false;
      }

      return true;
    }

    /// <summary>
    ///   Verifies if it is possible to create the FeatureProvider with the given configuration.
    /// </summary>
    /// <returns>
    ///   <para>
    ///     0 if it is possible to create the feature provider, otherwise 2.
    ///   </para>
    /// </returns>
    public override long VerifyConfiguration()
    {
      // Check if the configuration allows to create the object

      if (base.VerifyConfiguration() != 0L)
      {
        return 2L;
      }

      return 0L;
    }


    /// <summary>
    ///   Gets the submodule number.
    /// </summary>
    protected override int SubModuleNumber
    {
      get
      {
        // Throws FormatException if the resource text is not an integer.
        return Int32.Parse(Properties.Resources.IDS_SUBMODULENUMBER);
      }
    }

    /// <summary>
    /// Query the enable/disable and the visibility state of a context menu item in the header 
    /// zone
    /// </summary>
    /// <param name="navigatorObject">INavigatorNodes interface of the calling navigator</param>
    /// <param name="selectedNode">The header name of the currently selected node</param>
    /// <param name="menuId">
    /// to identitify a specific dynamic context menu item
    /// </param>
    public void GetMenuEntryState(object navigatorObject, string selectedNode, ref int menuId)
    {
      INavigatorNodes2 naviObj = navigatorObject as INavigatorNodes2;
      if (naviObj != null)
      {
        object attrInt;
        // The navigator stores the command code as an attribute of the item, so the caption is
        // only replaced for the view switch entry. Other entries are left untouched.
        naviObj.GetMenuItemAttribute(selectedNode, menuId,
          MenuItemAttributeId,
          out attrInt);
        if (attrInt is int)
        {
          if ((int)attrInt == ViewSettingsMenuCommand)
          {
            naviObj.SetMenuItemAttribute(selectedNode, menuId,
              MenuItemAttributeCaption,
              this.MenuItemText);
          }
        }
        else
        {
          // A non-int attribute is reported against the node, because it was read for that node
          // and menu id.
          MessageWrapper.SubmitAndForget(new IDS_INVALID_PARAMETER("selectedNode"));
        }
      }
      else
      {
        MessageWrapper.SubmitAndForget(new IDS_INVALID_PARAMETER("navigatorObject"));
      }


    }

    /// <summary>
    /// Forward a selected dynamic context menu command to the receiver
    /// </summary>
    /// <param name="navigatorObject">INavigatorNodes interface of the calling navigator</param>
    /// <param name="selectedNode">The header name of the currently selected node</param>
    /// <param name="menuId">
    /// to identitify a specific dynamic context menu item
    /// </param>
    /// <param name="lMenuCommand">The actual command from the selection</param>
    /// <param name="param1">Platform specific parameter 1</param>
    /// <param name="param2">Platform specific parameter 2</param>
    /// <param name="param3">Platform specific parameter 3</param>
    /// <param name="param4">Platform specific parameter 4</param>
    public void HandleMenuEntry(object navigatorObject, string selectedNode, int menuId,
      int lMenuCommand, ref object param1, ref object param2,
      ref object param3, ref object param4)
    {
      // user selected the view switching menu entry
      if (lMenuCommand == ViewSettingsMenuCommand)
      {
        SwitchInventoryView();
      }
    }

    /// <summary>
    /// Handler to receive the propagated IComonentStateEvents.ConnectToOtherComponentsEvent 
    /// event
    /// </summary>
    /// <param name="sender">Originator of the event.</param>
    /// <param name="e"></param>
    protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
    {
      IContextMenuProvider2 ctxMProvider = this.FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderContextmenuProvider)
        as IContextMenuProvider2;

      if (ctxMProvider != null)
      {
        XmlDocument contextMenuDocument = new XmlDocument();
        // The menu definition comes from an XML resource. LoadXml throws on malformed markup, and
        // this handler has no catch, so the base call below would not run.
        contextMenuDocument.LoadXml(Properties.Resources.PlatformViewMenuItem);
        // Registering as a global entry makes the switch appear in every platform context menu.
        // Callbacks arrive through IContextMenuInvoke.
        ctxMProvider.AddGlobalMenuEntries(contextMenuDocument, (IContextMenuInvoke)this);
      }

      // Call base class implementation
      base.ConnectToOtherComponents(sender, e);
    }

    /// <summary>
    /// Handler to receive the IComonentStateEvents.StartupCompletedEvent event.
    /// 
    /// <para>
    ///   Overrides the virtual FeatureProviderBase Startup implementation
    /// </para>
    /// </summary>
    /// <param name="sender">Originator of the event.</param>
    /// <param name="e"></param>
    protected override void StartupCompleted(
      object sender,
      ComponentStateEventArgs e)
    {
      m_CommandManager = this.FeatureManager.Coordinator.CommandManager as ICommandManager;

      // either register the commands specific for this formfeature provider instance
      if (m_CommandManager != null)
      {
        // 41028 selects the network view and 41029 selects the hardware view, as OnCommand and
        // OnUpdateCommandUi show. Registering after startup means both commands are routed to
        // OnCommand.
        m_CommandManager.Register((CommandId)41028, this);
        m_CommandManager.Register((CommandId)41029, this);
      }

      // Call base class implementation
      base.StartupCompleted(sender, e);
    }

    /// <summary>
    /// Handler to receive the IComonentStateEvents.StartShutdownEvent event.
    /// 
    /// <para>
    /// Overrides the virtual FeatureProviderBase Startup implementation
    /// </para>
    /// </summary>
    /// <param name="sender">Originator of the event.</param>
    /// <param name="e"></param>
    protected override void StartShutDown(
      object sender,
      ComponentStateEventArgs e)
    {
      if (m_CommandManager != null)
      {
        // Must mirror the registration in StartupCompleted, so that no command is routed to a
        // provider that is shutting down.
        m_CommandManager.Unregister((CommandId)41028, this);
        m_CommandManager.Unregister((CommandId)41029, this);
      }

      // Call base class implementation
      base.StartShutDown(sender, e);
    }

    /// <summary>
    /// Handler to receive the IComonentStateEvents.RemoveComponentConnections event.
    /// The handler may remove all not duplicated connection to other parts of the XDesk.
    /// 
    /// <para>
    /// Overrides the virtual FeatureProviderBase RemoveComponentConnections implementation
    /// </para>
    /// </summary>
    /// <param name="sender">Originator of the event.</param>
    /// <param name="e"></param>
    protected override void RemoveComponentConnections(
      object sender,
      ComponentStateEventArgs e)
    {
      //--------------------------------------------
      //Unregister at the general component events

      RegisterEvents(false);

      // Call base class implementation
      base.RemoveComponentConnections(sender, e);
    }

    public void OnCommand(int itemId)
    {
      // The two commands act as a radio pair. Selecting the view that is already active does
      // nothing, because SwitchInventoryView toggles rather than sets the view.
      if ((itemId == 41028 && platformView != PlatformView.Network) ||
          (itemId == 41029 && platformView != PlatformView.Hardware))
      {
        SwitchInventoryView();
      }
    }

    public void OnUpdateCommandUi(
      int itemId,
      out bool itemEnable,
      out int itemCheck,
      out bool itemRadio,
      out string itemText)
    {
      itemEnable = true;
      bool bSet = false;
      if (itemId == 41029)
      {
        bSet = (platformView == PlatformView.Hardware);
      }
      else if (itemId == 41028)
      {
        bSet = (platformView == PlatformView.Network);
      }
      // Only the command that matches the current view is checked. An unknown itemId stays enabled
      // and unchecked.
      itemCheck = (bSet ? (int)CheckState.Checked : (int)CheckState.Unchecked);
      itemRadio = false;
      // Null keeps the caption from the menu resource.
      itemText = null;
    }

    #region Methods

    private bool RegisterEvents(Boolean register)
    {
      // This is a direct cast, so a FeatureManager without the interface throws
      // InvalidCastException instead of reaching the null check. The register flag is not used.
      IComponentStateEvents iComponentStateEvent = (IComponentStateEvents)this.FeatureManager;

      if (iComponentStateEvent == null)
      {
        return false;
      }

      return true;
    }

    /// <summary>
    /// This toggles between two states. Any value other than Hardware becomes Hardware.
    /// </summary>
    private void SwitchInventoryView()
    {
      if (platformView == PlatformView.Hardware)
      {
        platformView = PlatformView.Network;
      }
      else
      {
        platformView = PlatformView.Hardware;
      }

      try
      {
        if (ViewChanged != null)
        {
          // Listener exceptions are swallowed. The view has already changed even if a handler
          // fails.
          DynamicDelegateInvoker.InvokeEvent(ViewChanged, this, new EventArgs());
        }
      }
      catch (Exception)
      {
      }
    }

    #region Properties
    private string MenuItemText
    {
      get
      {
        // The caption names the view that is currently shown, not the view that selecting the
        // entry would switch to.
        if (platformView == PlatformView.Network)
        {
          return Properties.Resources.IDS_PLATFORM_VIEW_NETWORK;
        }
        else
        {
          return Properties.Resources.IDS_PLATFORM_VIEW_HARDWARE;
        }
      }
    }

    public PlatformView CurrentView
    {
      get
      {
        return this.platformView;
      }
    }
    #endregion

    public bool GetMenuItemEnabled(
      IPlatformObject platform,
      int menuCommand)
    {
      bool bResult = false;
      if (menuCommand == ViewSettingsMenuCommand)
      {
        bResult = true;
      }
      return bResult;
    }

    public string GetMenuItemText(IPlatformObject platform,
      int menuCommand)
    {
      // An empty string is returned for any command other than the view switch.
      string sResult = "";
      if (menuCommand == ViewSettingsMenuCommand)
      {
        sResult = this.MenuItemText;
      }
      return sResult;
    }

    public bool GetMenuItemVisible(IPlatformObject platform,
      int menuCommand)
    {
      // Always visible. Enablement alone decides whether the entry can be used.
      return true;
    }

    public bool GetMenuItemEnabled(
      object source,
      string nodeType,
      string platformName,
      int menuCommand,
      int menuItemId)
    {
      bool bResult = false;
      if (menuCommand == ViewSettingsMenuCommand)
      {
        bResult = true;
      }
      return bResult;
    }

    public string GetMenuItemText(
      string nodeType,
      string platformName,
      int menuCommand,
      int menuItemId)
    {
      string sResult = "";
      if (menuCommand == ViewSettingsMenuCommand)
      {
        sResult = this.MenuItemText;
      }
      return sResult;
    }

    public void InvokeMenuCommand(
      string nodeType,
      string platformName,
      long lMenuCommand,
      long lMenuItemId)
    {
      // lMenuCommand is a long, so the int constant is widened for the comparison.
      if (lMenuCommand == ViewSettingsMenuCommand &&
          this.pom != null)
      {
        SwitchInventoryView();
      }
    }

    public int GetMenuItemIcon(
      string nodeType,
      string platformName,
      int menuCommand,
      int menuItemId)
    {
      // 22 is used for hardware and 21 for network. Any other command yields 0.
      int nResult = 0;

      if (menuCommand == ViewSettingsMenuCommand)
      {
        if (this.platformView == PlatformView.Hardware)
        {
          nResult = 22;
        }
        else if (this.platformView == PlatformView.Network)
        {
          nResult = 21;
        }
      }

      return nResult;
    }

    #endregion

    //##################################################################################
    #region Member
    private PlatformView platformView = PlatformView.Hardware;
    #endregion // Member

    private const string InventoryViewOptionKey = "InventoryView";

    #region Variables

    private IPlatformObjectManager2 pom;

    #endregion

    public event EventHandler<EventArgs> ViewChanged;
  }
}
