/*
 * Adds a tree-refresh entry to the context menu of a tree of hardware nodes and, when the entry is
 * chosen, asks the affected platforms to restore tree consistency. On connection it subscribes to
 * the context-menu feature's MenuItemsRequired event. On each request it parses the menu XML from
 * resources and adds it with itself as the callback. It unsubscribes on removal. The menu then
 * calls GetMenuItemText, GetMenuItemVisible, GetMenuItemEnabled and InvokeMenuCommand with the
 * selected node as source. An "Interface" node acts as the root and covers all registered
 * platforms, "Net" nodes hide the entry, and other nodes refresh only their own tree's platform.
 */
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.Foundation.Utils;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>
    /// Implements the context menu item for entire tree refresh
    /// </summary>
    public sealed class TreeRefreshContextMenuProvider : FeatureProviderBase, IContextMenuCallback
    {
        protected override int SubModuleNumber => int.Parse(Properties.Resources.IDS_SUBMODULENUMBER);

        public override bool Create(object featureManager, object configuration)
        {
            return base.Create(featureManager, configuration);
        }

        protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
        {
            IProvideMenu contextProvider = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderContextmenuProvider) as IProvideMenu;
            if (contextProvider != null)
            {
                // If the context-menu feature is not found, the entry is never offered; the
                // subscription must be matched by the removal in RemoveComponentConnections.
                contextProvider.MenuItemsRequired += MenuItemsRequired;
            }

            base.ConnectToOtherComponents(sender, e);
        }

        protected override void RemoveComponentConnections(object sender, ComponentStateEventArgs e)
        {
            IProvideMenu contextProvider = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderContextmenuProvider) as IProvideMenu;
            if (contextProvider != null)
            {
                // Detaching the same handler stops this provider from adding its entry once the
                // components are disconnected.
                contextProvider.MenuItemsRequired -= MenuItemsRequired;
            }

            base.RemoveComponentConnections(sender, e);
        }

        private void MenuItemsRequired(object sender, MenuRequiredEventArgs e)
        {
            XmlDocument doc = new XmlDocument();
            // A fresh XmlDocument is parsed from the resource on every request, so each menu
            // receives its own instance.
            doc.LoadXml(Properties.Resources.RefreshPlatformTree);
            e.MenuItems.Add(this, doc);
        }

        public bool GetMenuItemEnabled(object source, int commandId)
        {
            // Only the RefreshEntireTree command is enabled; any other id returns false.
            return commandId == (int)TreeRefreshMenuCommandId.RefreshEntireTree;
        }

        public int GetMenuItemImage(object source, int commandId)
        {
            return 0;
        }

        public string GetMenuItemText(object source, int commandId)
        {
            if (commandId == (int)TreeRefreshMenuCommandId.RefreshEntireTree)
            {
                // In case of root node, refresh whole tree, otherwise the selected node is refreshed only
                if (source is IHardwareNode)
                {
                    IHardwareNode hardwareNode = source as IHardwareNode;
                    // The "Interface" type marks the root node, so the label announces a
                    // whole-tree refresh; this matches GetAffectedPlatforms, which returns every
                    // registered platform for this type.
                    if(hardwareNode.HardwareType == "Interface")
                    {
                        return Properties.Resources.IDS_REFRESH_ENTIRE_TREE;
                    }
                }

                // Non-root nodes and non-hardware sources get the single-tree label.
                return Properties.Resources.IDS_REFRESH_TREE;
            }

            // Unknown command ids get an empty label.
            return string.Empty;
        }

        public bool GetMenuItemVisible(object source, int commandId)
        {
            bool isVisible = true;

            // A source that is not an IHardwareNode casts to null and keeps the entry visible.
            IHardwareNode hardwareNode = source as IHardwareNode;
            // Hide for Net nodes
            if ((hardwareNode != null) && (hardwareNode.HardwareType == "Net"))
            {
                isVisible = false;
            }
            
            return isVisible;
        }

        public object InvokeMenuCommand(object source, int commandId)
        {
            if (commandId == (int)TreeRefreshMenuCommandId.RefreshEntireTree)
            {
                // Get affected platforms. If the selected tree node is an external node, refresh the corresponding platform, otherwise refresh all platforms
                IEnumerable<IPlatformObject> affectedPlatforms = GetAffectedPlatforms(source as IHardwareNode);

                foreach (IPlatformObject affectedPlatform in affectedPlatforms)
                {
                    // Platforms without consistency support are skipped silently, as are null
                    // entries from GetAffectedPlatforms.
                    IPlatformTreeConsistencySupport supportConsistency = affectedPlatform as IPlatformTreeConsistencySupport;
                    if (supportConsistency != null)
                    {
                        supportConsistency.AssureConsistency();
                    }
                }
            }

            // No result is handed back to the menu for any command.
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Gets the affected platforms with respect to the current selection.
        /// For the root node, this will result in all platforms, otherwise only the one corresponding to the selected node.
        /// </summary>
        private IEnumerable<IPlatformObject> GetAffectedPlatforms(IHardwareNode hwNode)
        {
            List<IPlatformObject> result = new List<IPlatformObject>();

            if (hwNode == null)
            {
                return result;
            }

            if (hwNode.HardwareType == "Interface")
            {
                // If the coordinator's manager does not implement IPlatformObjectManager2, the
                // root yields an empty list and nothing is refreshed.
                IPlatformObjectManager2 platformObjectManager2 = FeatureManager.Coordinator.PlatformObjectManager as IPlatformObjectManager2;
                if (platformObjectManager2 != null)
                {
                    // The root node comprises all existing platforms
                    result.AddRange(platformObjectManager2.GetRegisteredPlatforms(x => true));
                }
            }
            else
            {
                // Net nodes contribute nothing here, in line with GetMenuItemVisible hiding the
                // entry for them.
                if (hwNode.HardwareType != "Net")
                {
                    // If the node's tree is not an IPlatformObject, null is added;
                    // InvokeMenuCommand's cast then skips it.
                    result.Add(hwNode.HardwareTree as IPlatformObject);
                }
            }

            return result;
        }
    }
}
