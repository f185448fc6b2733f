using torneTec.Common.InterfaceDefinitions.DeviceInterfacesLib;
using torneTec.Common.MessageHandler;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.PlatformManagement.FeatureProvider.Messages;
using torneTec.PlatformManagement.FeatureProvider.Properties;
using torneTec.PlatformManagement.Foundation;
using System;
using System.Xml;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>
    /// Implementation of the context menu optionally. <br></br>
    /// This component realize the context menu for the entire platform tree. <br></br>
    /// </summary>
    public class PropertiesContextMenuProvider : FeatureProviderBase, IMenuEntryCallback, IMenuEntryCallback2, IContextMenuInvoke
    {
        #region members

        private IPlatformObjectAccess m_POMAccess;
        private IContextMenuProvider2 m_ContextMenuProvider;
        private IPropertyPagesProvider m_PropertyPagesProvider;
        private IXGridProvider m_XGridProvider;

        #endregion

        #region Overrides

        /// <summary>
        /// Initializes the FeatureProvider implementation.
        /// </summary>
        /// <param name="featureManager">A reference to a FeatureManager implementation.</param>
        /// <param name="configuration">A reference to component configuration node (from IXPolicy feature).</param>
        public override bool Create(object featureManager, object configuration)
        {
            // execute basic implementation
            if (!base.Create(featureManager, configuration))
                return false;

            // save pom access interface
            if (FeatureManager != null)
            {
                // A feature manager without platform object access makes creation fail and is
                // reported; a null feature manager skips the check and Create still succeeds.
                object pomAccess = FeatureManager.GetPlatformObjectAccess();
                m_POMAccess = pomAccess as IPlatformObjectAccess;
                if (m_POMAccess == null)
                {
                    MessageWrapper.SubmitAndForget(new IDS_CREATE_FEATURE_FAILED(PlatformManagementConstants.GetComponentName()));
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Verifies the configuration settings inside the FeatureManager specific XPolicy file.
        /// </summary>
        public override long VerifyConfiguration()
        {
            // execute basic implementation
            long componentVerification = base.VerifyConfiguration();

            // A successful base check still fails when the platform object access is missing.
            if (componentVerification != (long)IFeatureProvider.ComponentValidityState.componentStateOk ||
                m_POMAccess == null)
            {
                MessageWrapper.SubmitAndForget(new IDS_VALIDATION_FAILED(PlatformManagementConstants.GetComponentName()));
                return (long)IFeatureProvider.ComponentValidityState.componentStateIncorrect;
            }

            return (long)IFeatureProvider.ComponentValidityState.componentStateOk;
        }

        /// <summary>
        /// The sub module number of this component. <br></br> 
        /// </summary>
        protected override int SubModuleNumber
        {
            get
            {
                return int.Parse(Resources.IDS_SUBMODULENUMBER);
            }
        }

        /// <summary>
        /// The event handler of OnConnectToOtherComponents event.
        /// </summary>
        protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
        {
            m_ContextMenuProvider = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderContextmenuProvider) as IContextMenuProvider2;
            if (m_ContextMenuProvider != null)
            {
                XmlDocument xmlDoc = new XmlDocument();
                // The menu entry is defined by an XML resource; LoadXml throws XmlException if
                // that resource is malformed.
                xmlDoc.LoadXml(Resources.PropertiesMenuItem);
                m_ContextMenuProvider.AddGlobalMenuEntries(xmlDoc, this);
            }

            // Get access to xgrid provider to bring it
            m_XGridProvider = FeatureManager.GetFeature("XGridProvider") as IXGridProvider;

            // The property pages come from the host's property pages service.
            m_PropertyPagesProvider = torneTec.PlatformManagement.Foundation.Utils.ServiceProviderAccess.GetType<IPropertyPagesProvider>();

            // Own connections are made before the base handler runs.
            base.ConnectToOtherComponents(sender, e);
        }

        /// <summary>
        /// The event handler of OnRemoveComponentConnections event.
        /// </summary>
        protected override void RemoveComponentConnections(object sender, ComponentStateEventArgs e)
        {
            // Only the platform object access is dropped here; the menu, grid and property page
            // references are kept.
            m_POMAccess = null;
            base.RemoveComponentConnections(sender, e);
        }

        #endregion

        #region IMenuEntryCallback Members

        /// <summary>
        /// Requests the current state of the selected menu entry. <br></br>
        /// Call this method every time, when a menu entry should be re-validated, or added to the
        /// menu.
        /// </summary>
        /// <param name="navigatorObject">An object for accessing parent context menu provider.</param>
        /// <param name="selectedNode">The navigator selected node type.</param>
        /// <param name="menuId">
        /// The menu identifier type (string). This parameter identifies the menu item type. Use the
        /// GetObject method of the NavigatorNodes interface and IID_IEnumString() to retrieve all menu
        /// item identifiers for the selected node.
        /// </param>
        public void GetMenuEntryState(object navigatorObject, string selectedNode, ref int menuId)
        {
            object oMenuItemCommand = null;
            INavigatorNodes2 navigatorObject2 = navigatorObject as INavigatorNodes2;
            if (navigatorObject2 != null)
            {
                // Get menu item command
                navigatorObject2.GetMenuItemAttribute(selectedNode, menuId, ((int)INavigatorNodes2.MenuItemAttributes.mcsMenuItemCommand), out oMenuItemCommand);

                // Throws a NullReferenceException if the navigator returns no command value.
                if(oMenuItemCommand.GetType() == typeof(int))
                {
                    int menuItemCommand = (int)oMenuItemCommand;
                    // General set of feature parameters implementation.
                    if (menuItemCommand == (int)IMenuEntryCallback2.MenuCommand.mcsGlobalSetFeatureParameters)
                    {
                        // In case device has description page, then menu entry will enabled
                        IPlatformTreeItem item = m_POMAccess.GetSelectedPlatformObject() as IPlatformTreeItem;
                        if (item != null)
                        {
                            bool isNewlyCreatedItem;
                            object treeItem = item.GetTreeItem(m_ContextMenuProvider.GetSelectedPlatformNode(), out isNewlyCreatedItem);
                            // Without a property pages service this skip-to-next-item branch
                            // and the property-page path in HandleMenuEntry do not apply.
                            if (m_PropertyPagesProvider != null && !m_PropertyPagesProvider.IsConfigurable(treeItem))
                            {
                                // Moves menuId to the next item instead of enabling this one,
                                // which hides the entry for items that are not configurable.
                                navigatorObject2.GetNextMenuItem(selectedNode, ref menuId);
                                return;
                            }
                        }
                        // Reached when no item is selected, no property provider is present, or
                        // the item is configurable.
                        navigatorObject2.SetMenuItemAttribute(selectedNode, menuId, (int)INavigatorNodes2.MenuItemAttributes.mcsMenuItemEnabled, 1);
                        return;
                    }
                }
                else
                {
                    MessageWrapper.SubmitAndForget(
                        new IDS_INVALID_PARAMETER("selectedNode"));
                }
            }
            else
            {
                MessageWrapper.SubmitAndForget(
                    new IDS_INVALID_PARAMETER("navigatorObject"));
            }
        }

        /// <summary>
        /// Executes the selected menu entry. <br></br>
        /// </summary>
        /// <param name="navigatorObject">An object for accessing parent context menu provider.</param>
        /// <param name="selectedNode">The navigator selected node type.</param>
        /// <param name="lMenuItemId">The menu identifier.</param>
        /// <param name="lMenuCommand">The menu entry to be executed.</param>
        /// <param name="param1">
        /// Custom menu method should fill this out parameter for more detailed explanation. It
        /// could be important if the method return HRESULT says fail. For instance, when the menu
        /// command supporting method dialog boxes, and the message response then can place here.
        /// </param>
        /// <param name="param2">
        /// Custom menu method should fill this out parameter for more detailed explanation. It
        /// could be important if the method return HRESULT says fail. For instance, when the menu
        /// command supporting method dialog boxes, and the message response then can place here.
        /// </param>
        /// <param name="param3">
        /// Custom menu method should fill this out parameter for more detailed explanation. It
        /// could be important if the method return HRESULT says fail. For instance, when the menu
        /// command supporting method dialog boxes, and the message response then can place here.
        /// </param>
        /// <param name="param4">
        /// Custom menu method should fill this out parameter for more detailed explanation. It
        /// could be important if the method return HRESULT says fail. For instance, when the menu
        /// command supporting method dialog boxes, and the message response then can place here.
        /// </param>
        public void HandleMenuEntry(object navigatorObject, string selectedNode, int lMenuItemId,
            int lMenuCommand, ref object param1, ref object param2, ref object param3, ref object param4)
        {
            if (lMenuCommand == (int)IMenuEntryCallback2.MenuCommand.mcsGlobalSetFeatureParameters)
            {
                if (m_PropertyPagesProvider != null)
                {
                    NavigatorNodes navigatorNodes = navigatorObject as NavigatorNodes;
                    if (navigatorNodes != null)
                    {
                        // Convert POM to platform object and call property page.
                        object selectedObject = m_POMAccess.GetSelectedPlatformObject();
                        IPlatformObject pomObject = selectedObject as IPlatformObject;
                        if (pomObject != null)
                        {
                            // The dialog title is the object name followed by the localized
                            // "Properties" text.
                            m_PropertyPagesProvider.dialogTitle = pomObject.PoName + " "
                                + Resources.IDS_PROPERTIES;
                            m_PropertyPagesProvider.ShowModalPropertyPages(pomObject, navigatorNodes.GetSelectedNode());
                        }
                    }

                }

                // Bringing Xgrid to front for ("Set Feature Parameters" from context menu).
                if (m_XGridProvider != null)
                    m_XGridProvider.BringToFront();
            }
        }

        #endregion

        #region IMenuEntryCallback2 Members


        /// <summary>
        /// Requests the state of the selected menu item. <br></br> 
        /// The details available in method scope: 
        /// navigatorTreeView2.GetSelectedNode() 
        /// navigatorTreeView2.IsSelectedComponentType() 
        /// navigatorTreeView2.IsSelectedComponentIn(); 
        /// navigatorTreeView2.GetSelectedPlatformName(); 
        /// navigatorTreeView2.GetSelectedPlatformNode(); 
        /// </summary>
        /// <param name="platform">POM instance (<see cref="IPlatformObject"/> - streamlined object manager).</param>
        /// <param name="menuCommand">The menu command.</param>
        public bool GetMenuItemEnabled(IPlatformObject platform, int menuCommand)
        {
            bool menuItemEnabled = false;
            if (menuCommand == (int)IMenuEntryCallback2.MenuCommand.mcsGlobalSetFeatureParameters)
            {
                // Enabled only while a platform is selected in the feature manager.
                menuItemEnabled = FeatureManager.SelectedPlatform != null;
            }

            return menuItemEnabled;
        }

        /// <summary>
        /// Requests the visible text of the selected menu item. <br></br>
        /// The details available in method scope: 
        /// navigatorTreeView2.GetSelectedNode() 
        /// navigatorTreeView2.IsSelectedComponentType() 
        /// navigatorTreeView2.IsSelectedComponentIn() 
        /// navigatorTreeView2.GetSelectedPlatformName() 
        /// navigatorTreeView2.GetSelectedPlatformNode()
        /// </summary>
        /// <param name="platform">POM instance (<see cref="IPlatformObject"/> - streamlined object manager).</param>
        /// <param name="menuCommand">(<see cref="IMenuEntryCallback2.MenuCommand"/>) <br></br> 
        /// <see cref="IMenuEntryCallback2.MenuCommand.mcsUndefinedCommand"/> - Undefined command type. <br></br> 
        /// <see cref="IMenuEntryCallback2.MenuCommand.mcsGlobalSetFeatureParameters"/> - Use this command for your special global (complete platform - static)
        /// command. It will call the standard property page of the platform or device node. <br></br> 
        /// <see cref="IMenuEntryCallback2.MenuCommand.mcsGlobalPerformFeatureStartup"/> - Use this command for your special global (dynamic) command. <br></br>
        /// </param>
        public string GetMenuItemText(IPlatformObject platform, int menuCommand)
        {
            // Text is supplied by the string-based overload below instead.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Requests the visible state of the selected menu item. <br></br> 
        /// The details available in method scope: 
        /// navigatorTreeView2.GetSelectedNode() 
        /// navigatorTreeView2.IsSelectedComponentType() 
        /// navigatorTreeView2.IsSelectedComponentIn() 
        /// navigatorTreeView2.GetSelectedPlatformName() 
        /// navigatorTreeView2.GetSelectedPlatformNode()
        /// </summary>
        /// <param name="platform">POM instance (<see cref="IPlatformObject"/> - streamlined object manager).</param>
        /// <param name="menuCommand">(<see cref="IMenuEntryCallback2.MenuCommand"/>) <br></br> 
        /// <see cref="IMenuEntryCallback2.MenuCommand.mcsUndefinedCommand"/> - Undefined command type. <br></br> 
        /// <see cref="IMenuEntryCallback2.MenuCommand.mcsGlobalSetFeatureParameters"/> - Use this command for your special global (complete platform - static)
        /// command. It will call the standard property page of the platform or device node. <br></br> 
        /// <see cref="IMenuEntryCallback2.MenuCommand.mcsGlobalPerformFeatureStartup"/> - Use this command for your special global (dynamic) command. <br></br>
        /// </param>
        public bool GetMenuItemVisible(IPlatformObject platform, int menuCommand)
        {
            // General set of properties.
            // The default property handling could be overwritten
            return true;
        }

        #endregion

        #region IMenuEntryCallback2
        /// <summary>
        /// Requests the enabled state of the selected menu item.
        /// </summary>
        public bool GetMenuItemEnabled(object source, string nodeType, string platformName,
            int menuCommand, int menuItemId)
        {
            bool menuItemEnabled = false;
            if (menuCommand == (int)IMenuEntryCallback2.MenuCommand.mcsGlobalSetFeatureParameters)
            {
                // This overload enables the entry for any node and platform.
                menuItemEnabled = true;
            }
            return menuItemEnabled;
        }

        /// <summary>
        /// Requests the visible text of the selected menu item. <br></br>
        /// The details available in method scope: 
        /// navigatorTreeView2.GetSelectedNode()
        /// </summary>
        public string GetMenuItemText(string nodeType, string platformName,
            int menuCommand, int menuItemId)
        {
            string menuItemText = null;
            if (menuCommand == (int)IMenuEntryCallback2.MenuCommand.mcsGlobalSetFeatureParameters)
            {
                menuItemText = Resources.IDS_PROPERTIES;
            }
            // Null for any other command.
            return menuItemText;
        }


        /// <summary>
        /// Executes the selected menu item.
        /// </summary>
        public void InvokeMenuCommand(string nodeType, string platformName,
            Int64 lMenuCommand, Int64 lMenuItemId)
        {
            // Only the grid is brought to the front here; no property pages are shown on this
            // path.
            if (lMenuCommand == (int)IMenuEntryCallback2.MenuCommand.mcsGlobalSetFeatureParameters)
            {
                // Bringing Xgrid to front for ("Set Feature Parameters" from context menu).
                if (m_XGridProvider != null)
                    m_XGridProvider.BringToFront();
            }
        }
        #endregion
    }
}
