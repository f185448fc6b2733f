using torneTec.InterfaceDefinitions.PlatformManagement;
using System;
using System.Windows;

namespace torneTec.PlatformManagement.FeatureProvider
{
    using torneTec.Common.InterfaceDefinitions.DeviceInterfacesLib;
    using System.Collections.Generic;
    using System.IO;

	/// <summary>
	/// Provides the nodes and context menus of a platform to the platform navigator.
	/// </summary>
    public class NavigatorNodes :
        INavigatorNodes,
        INavigatorNodes2
    {
        #region Constructor and Nested Types

        /// <summary>
        /// Tree of nodes and context menus served to the navigator; the constructor fills it from
        /// the embedded default resource, so it holds nodes before any other call.
        /// </summary>
        protected NavigatorTree myTreeNodes;                    ///< tree structure

        // data to be returned to platform navigator:
        //
        protected string myPlatformName;                        ///< name of this device (feature provider) = name of plug-in
        protected string myPlatformDisplayName;                 //< String which will be displayed in the node selection registry key
        protected string myPlatformText;                        ///< name of the platform, displayed in the platform navigator tree
        protected int myPlatformIcon;                           ///< platform icon in navigator tree
        protected int myPlatformFontStyle;                      ///< navigator tree font style (bold, italic,...)
        protected int myPlatformFontColor;                      ///< navigator tree font color
        protected int myPlatformOverlay;                        ///< overlay displayed on the icon
        protected long myPlatformType;                          ///< unique platform identifier

        /// <summary>Constructor</summary>
        /// <param name="featureManager">the feature manager</param>
        /// <param name="callBack">provider handling the context menu commands</param>
        public NavigatorNodes(IFeatureManager featureManager, ContextmenuProvider callBack)
		{
			m_CallBack = callBack;
			m_FeatureManager = featureManager;

			// Creation of nodes hierarchy
			myTreeNodes = new NavigatorTree();
			myPlatformText = "";
			myPlatformDisplayName = "";
			myPlatformName = "Platform";
			myPlatformIcon = 2;
			myPlatformFontStyle = 0;
			myPlatformFontColor = 0;
			myPlatformOverlay = 0;

			// The resource name must match the assembly's default namespace plus folder path; if
			// it differs, the stream comes back null.
			Stream reference = this.GetType().Assembly.GetManifestResourceStream("torneTec.PlatformManagement.FeatureProvider.Properties.DefaultContextmenuNodes.xml");
			myTreeNodes.CreateNodesFromStream(reference);
		}

        /// <summary>
        /// Nodes are read only when a nodes stream is given, but the menu stream is always cast and
        /// passed on. Returns the ids set up from the menu stream, or null when no tree exists.
        /// </summary>
        public List<int> CreateNodesFromResource(object nodesStream, object menuStream)
        {
            if (myTreeNodes != null)
            {
                if (nodesStream != null)
                {
                    myTreeNodes.CreateNodesFromStream((Stream)nodesStream);
                }
                List<int> initMenus = myTreeNodes.InitializeMenu((Stream)menuStream);

                return initMenus;
            }
            return null;
        }

        /// <summary>
        /// Add new item as child of another menu item
        /// </summary> 
        /// <param name="menuEntry">Description of the menu entry to be added</param>
        public int AddMenuItem(ContextMenuEntry menuEntry)
        {
            if (menuEntry != null)
            {
                NavigatorNode node;
                // An unknown node name leaves node null, and the method then returns -1.
                myTreeNodes.GetNodeObject(menuEntry.NodeName, out node);
                if (node != null)
                {
                    // The new entry is hung under ParentMenuEntryId on the named node. A null
                    // result means the entry could not be placed, and -1 is returned.
                    PlatformMenuItem newMenuItem = node.AddContextMenuEntry(menuEntry.ParentMenuEntryId, menuEntry.MenuEntryText, menuEntry.MenuEntryCmdId);
                    if (newMenuItem != null)
                    {
                        newMenuItem.MenuType = menuEntry.MenuEntryType;
                        newMenuItem.ObjectGuid = menuEntry.MenuEntryGUID;
                        // StringId is set after the text on purpose: its setter overwrites
                        // MenuText with the localized resource string when one exists.
                        newMenuItem.StringId = menuEntry.MenuEntryStringID;
                        newMenuItem.MenuState = menuEntry.MenuEntryState;

                        return newMenuItem.MenuId;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Remove item from menu
        /// </summary> 
        /// <param name="nodeName">Name of the node -> determines at which node item is added</param>
        /// <param name="parentMenuEntryId">Id of the parent</param>
        /// <param name="menuEntryId">Menu item to be removed</param>
        public void RemoveMenuItem(string nodeName, int parentMenuEntryId, int menuEntryId)
        {
            NavigatorNode node;
            myTreeNodes.GetNodeObject(nodeName, out node);
            if (node != null)
            {
                node.RemoveContextMenuEntry(parentMenuEntryId, menuEntryId);
            }
        }

        public void SetSelectedNode(string selected)
        {
            m_SelectedNode = selected;
        }

        public string GetSelectedNode()
        {
            return m_SelectedNode;
        }

        public string GetDisplayName(string nodeName)
        {
            NavigatorNode node;
            myTreeNodes.GetNodeObject(nodeName, out node);
            if (node != null)
            {
                return node.Text;
            }
            return "";
        }

        public void SetDisplayName(string nodeName, string nodeUniqueName)
        {
            NavigatorNode node;
            myTreeNodes.GetNodeObject(nodeName, out node);
            if (node != null)
            {
                node.Text = nodeUniqueName;
                // The platform display name follows the last node renamed through this method,
                // whichever node that was.
                myPlatformDisplayName = nodeUniqueName;
            }
        }

        /// <summary>
        /// Method Destroys the node with the name childName in the subnode of the node parentName.
        /// </summary> 
        /// <param name="childName">reference to name of the child to be added</param>
        /// <param name="parentName">reference to name of the parent, to which name of the child is to be added</param>
        public virtual void DestroyNodes(string childName, string parentName)
        {
            if (myTreeNodes != null)
            {
                myTreeNodes.RemoveNode(childName, parentName);
            }
        }

        /// <summary>
        /// Method destroys all nodes handled by the method InitInstance
        /// </summary> 
        public virtual void DestroyAll()
        {
            if (myTreeNodes != null)
            {
                myTreeNodes.DestroyAll();
            }
        }

        #endregion

        #region INavigatorNodes Members
        public string Name
        {
            get { return myPlatformName; }
        }

        /// <summary>
        /// The callback may rewrite menuItemId, so callers must use the value left in the ref
        /// afterwards. MENUITEM_ILLEGAL is passed through untouched, so an exhausted menu stays
        /// exhausted.
        /// </summary>
        private void CheckMenuItemState(NavigatorNode node, ref int menuItemId)
        {
            if (MenuDefinitions.MENUITEM_ILLEGAL != menuItemId)
            {
                if (null != node)
                {
                    if (null != m_CallBack)
                    {
                        m_CallBack.GetMenuEntryState(node.Name, ref menuItemId);
                    }
                }
            }
        }


        /// <summary>
        /// No null check on m_CallBack here; the constructor's callBack argument must be non-null
        /// before any menu command runs.
        /// </summary>
        private void ExecuteMenuCommand(string nodeType, Int64 lMenuCommand, Int64 lMenuItemId, ref object vaParam1,
                                        ref object vaParam2, ref object vaParam3, ref object pvaParam4)
        {
            m_CallBack.ExecuteMenuCommand(nodeType, lMenuCommand, lMenuItemId, ref vaParam1, ref vaParam2, ref vaParam3, ref pvaParam4);
        }

        /// <summary>Get the first root node (children of the device/platform).</summary>
        /// <param name="plNodePosition">Position of the selected node</param>
        /// <param name="pbstrNodeName">Name of the root node</param> 
        public virtual int GetFirstRootNode(out Int64 plNodePosition, out string pbstrNodeName)
        {
            plNodePosition = -1;
            pbstrNodeName = "";
            if (myTreeNodes != null)
            {
                // Position 0 marks a tree that exists even when it has no roots; -1 means no tree
                // at all.
                plNodePosition = 0;
                if (null != myTreeNodes.RootNodes && 0 < myTreeNodes.RootNodes.Count)
                {
                    // only one root node is possible so return it
                    pbstrNodeName = myTreeNodes.RootNodes[0];
                }
            }
            return NativeMethods.S_OK;
        }

        /// <summary>Get the first subnode for the node specified by bstrParentNodeName.</summary>
        /// <param name="bstrParentNodeName">Name of the parent node</param> 
        /// <param name="plNodePosition">Position of the selected node.</param>
        /// <param name="pbstrNodeName">Name of the sub node</param>
        public virtual int GetFirstSubNode(string bstrParentNodeName, out Int64 plNodePosition, out string pbstrNodeName)
        {
            Int64 lNodePosition = -1;
            pbstrNodeName = "";
            myTreeNodes.GetFirstNode(bstrParentNodeName, ref lNodePosition, ref pbstrNodeName);
            // The position is narrowed to int before being widened again, so positions beyond the
            // Int32 range wrap.
            plNodePosition = (int)lNodePosition;

            return NativeMethods.S_OK;
        }

        /// <summary>Get the node after that specified by plNodePosition.</summary>
        /// <param name="plNodePosition">Position of the selected node</param> 
        /// <param name="pbstrNodeName">name of the next root node</param>
        public virtual int GetNextRootNode(ref Int64 plNodePosition, out string pbstrNodeName)
        {
            Int64 lNodePosition = plNodePosition;
            pbstrNodeName = "";
            // there can only be one node
            myTreeNodes.GetNextNode("", ref lNodePosition, ref pbstrNodeName);
            //return modified node position
            plNodePosition = (int)lNodePosition;

            return NativeMethods.S_OK;
        }

        /// <summary>Get the node after that specified by plNodePosition.</summary>
        /// <param name="bstrParentNodeName">Name of the parent node</param> 
        /// <param name="plNodePosition">Position of the selected node</param>
        /// <param name="pbstrNodeName">Name of the next sub node.</param>
        public virtual int GetNextSubNode(string bstrParentNodeName, ref Int64 plNodePosition, out string pbstrNodeName)
        {
            Int64 lNodePosition = plNodePosition;
            pbstrNodeName = "";
            myTreeNodes.GetNextNode(bstrParentNodeName, ref lNodePosition, ref pbstrNodeName);
            plNodePosition = (int)lNodePosition;

            return NativeMethods.S_OK;
        }
        /// <summary>Get the attributes for the node specified by bstrNodeName.</summary>
        /// <param name="bstrNodeName">Name of the node to be queried</param> 
        /// <param name="lNodeAttribute">Node attribute</param>
        /// <param name="attributes">Requested attribute data</param>
        public virtual int GetNodeAttribute(string bstrNodeName, int lNodeAttribute, out object attributes)
        {
            NavigatorNode node = null;
            attributes = null;
            myTreeNodes.GetNodeObject(bstrNodeName, out node);
            if (null != node)
            {
                node.GetNodeAttribute(lNodeAttribute, ref attributes);
            }
            return NativeMethods.S_OK;
        }

        /// <summary>Method returns the overlay of the specified node.</summary>
        /// <param name="bstrNodeName">Name of the node</param>
        /// <param name="plStateOverlayId">Node overlay (if any).</param> 
        public virtual int GetNodeStateOverlay(string bstrNodeName, out int plStateOverlayId)
        {
            Int64 lOverlay = 0;
            // The underlying tree works in 64 bits but the navigator takes an int, so the overlay
            // id is narrowed.
            myTreeNodes.GetNodeOverlay(bstrNodeName, ref lOverlay);           // the PN wants integer
            plStateOverlayId = (int)lOverlay;
            return NativeMethods.S_OK;
        }

        /// <summary>Method returns the text of the specified node.</summary>
        /// <param name="bstrNodeName">Name of the node</param>
        /// <param name="pbstrNodeText">Node text (as it appears in navigator).</param> 
        public virtual int GetNodeText(string bstrNodeName, out string pbstrNodeText)
        {
            pbstrNodeText = "";
            myTreeNodes.GetNodeText(bstrNodeName, ref pbstrNodeText);
            return NativeMethods.S_OK;
        }

        /// <summary>Method returns the visible icon of the specified node.</summary>
        /// <param name="bstrNodeName">Name of the node</param>
        /// <param name="plIconId">Icon identifier (indicates which icon is used).</param> 
        public virtual int GetNodeTreeIcon(string bstrNodeName, out int plIconId)
        {
            Int64 lIconId = 0;
            myTreeNodes.GetNodeIcon(bstrNodeName, ref lIconId);           // the PN wants integer
            plIconId = (int)lIconId;
            return NativeMethods.S_OK;
        }


        /// <summary>Set attributes for specified node.</summary>
        /// <param name="bstrNodeName">Name of the node</param>
        /// <param name="lNodeAttribute">Name of the attribute</param> 
        /// <param name="attributes">Requested attribute data</param>
        public virtual int SetNodeAttribute(string bstrNodeName, int lNodeAttribute, object attributes)
        {
            NavigatorNode node = null;
            myTreeNodes.GetNodeObject(bstrNodeName, out node);
            if (null != node)
            {
                node.SetNodeAttribute(lNodeAttribute, attributes);
            }
            return NativeMethods.S_OK;
        }

        /// <summary>Get the first menu item for the node specified by bstrNodeName.</summary>
        /// <param name="bstrNodeName">Name of the node</param> 
        /// <param name="plMenuItemId">Menu item identifier</param>
        public virtual int GetFirstMenuItem(string bstrNodeName, out int plMenuItemId)
        {
            plMenuItemId = 0;

            NavigatorNode node;
            myTreeNodes.GetNodeObject(bstrNodeName, out node);
            if (null != node)
            {
                node.GetFirstMenuItem(ref plMenuItemId);
                // The first item may be hidden by its visibility attribute; CheckVisibleAttribute
                // then moves on to the next visible one.
                CheckVisibleAttribute(ref plMenuItemId, bstrNodeName, node);
            }
            else
            {
                plMenuItemId = MenuDefinitions.MENUITEM_ILLEGAL;
            }
            return NativeMethods.S_OK;
        }        

        /// <summary>
        /// Skips a hidden item by moving to the next one, which checks visibility again in turn.
        /// miaAllNodes is hidden while no node is selected; miaAllNodesButHost is also hidden when
        /// the "Interface" node is selected. The return value is always S_OK and is ignored by
        /// callers.
        /// </summary>
        int CheckVisibleAttribute(ref int plMenuItemId, string bstrNodeName, NavigatorNode selectedNode)
        {
            switch (selectedNode.GetVisibleAttribute(plMenuItemId))
            {
                case MenuItemVisibleAttribute.miaAllNodes:
                    if (string.IsNullOrEmpty(m_SelectedNode))
                    {
                        // This recursion is the only bound on skipping: a long run of hidden items
                        // nests one call per item.
                        GetNextMenuItem(bstrNodeName, ref plMenuItemId);
                    }
                    break;
                case MenuItemVisibleAttribute.miaAllNodesButHost:
                    if (string.IsNullOrEmpty(m_SelectedNode) || m_SelectedNode == "Interface")
                    {
                        GetNextMenuItem(bstrNodeName, ref plMenuItemId);
                    }
                    break;
                default:
                    break;
            }
             
            CheckMenuItemState(selectedNode, ref plMenuItemId);

            return NativeMethods.S_OK;
        }

        /// <summary>Get the attributes of a context menu item for the node specified by bstrNodeName.</summary>
        /// <param name="bstrNodeName">Name of the node</param> 
        /// <param name="lMenuItemId">Menu item identifier</param>
        /// <param name="lItemAttribute">The menu item attribute to query</param> 
        /// <param name="pvaAttribute">Requested attribute data</param>
        public virtual int GetMenuItemAttribute(string bstrNodeName, int lMenuItemId, int lItemAttribute, out object pvaAttribute)
        {
            bool bDone = false;
            pvaAttribute = null;
            NavigatorNode node;
            myTreeNodes.GetNodeObject(bstrNodeName, out node);
            if (null != node)
            {
                // A fresh object is created for each ref call, so a lookup that fails on the named
                // node cannot leave a stale value behind.
                pvaAttribute = new object();
                bDone = node.GetMenuItemAttribute(lMenuItemId, lItemAttribute, ref pvaAttribute);
            }
            // Items the named node does not define fall back to the shared "DefaultNode". The
            // comparison stops a second lookup on the default node itself, and it assumes
            // bstrNodeName is not null.
            if ( (!bDone) && ( m_DefaultNode.CompareTo (bstrNodeName) != 0) )
            {
                myTreeNodes.GetNodeObject(m_DefaultNode, out node);
                if (null != node)
                {
                    pvaAttribute = new object();
                    node.GetMenuItemAttribute(lMenuItemId, lItemAttribute, ref pvaAttribute);
                }
            }
            return NativeMethods.S_OK;
        }

        /// <summary>Set the attributes of a context menu item for the node specified by bstrNodeName.</summary>
        /// <param name="bstrNodeName">Name of the node</param> 
        /// <param name="lMenuItemId">Menu item identifier</param>
        /// <param name="lItemAttribute">The menu item attribute to set</param> 
        /// <param name="vaAttribute">Requested attribute data</param>
        public virtual int SetMenuItemAttribute(string bstrNodeName, int lMenuItemId, int lItemAttribute, object vaAttribute)
        {
            bool bDone = false;

            NavigatorNode node;
            myTreeNodes.GetNodeObject(bstrNodeName, out node);
            if (null != node)
            {
                bDone = node.SetMenuItemAttribute(lMenuItemId, lItemAttribute, vaAttribute);
            }
            // The same fallback as in the get method, so that items inherited from "DefaultNode"
            // can be changed through any node.
            if ((!bDone) && (m_DefaultNode.CompareTo(bstrNodeName) != 0))
            {
                myTreeNodes.GetNodeObject(m_DefaultNode, out node);
                if (null != node)
                {
                    node.SetMenuItemAttribute(lMenuItemId, lItemAttribute, vaAttribute);
                }
            }

            return NativeMethods.S_OK;
        }

        /// <summary>Get the context menu item after that specified by bstrNodeName.</summary> 
        /// <param name="bstrNodeName">The node name to query for the next context menu item</param>
        /// <param name="plMenuItemId">Returns the identification of the next context menu item</param>
        public virtual int GetNextMenuItem(string bstrNodeName, ref int plMenuItemId)
        {
            NavigatorNode node;
            myTreeNodes.GetNodeObject(bstrNodeName, out node);
            if (null != node)
            {
                node.GetNextMenuItem(ref plMenuItemId);
                CheckVisibleAttribute(ref plMenuItemId, bstrNodeName, node);
            }
            else
            {
                plMenuItemId = MenuDefinitions.MENUITEM_ILLEGAL;
            }
            return NativeMethods.S_OK;
        }

        /// <summary>Get the first context submenu for the node specified by bstrNodeName.</summary>
        /// <param name="bstrNodeName">Name of the node</param> 
        /// <param name="lParentMenuItemId">Parent menu item identifier</param>
        /// <param name="plSubMenuItemId">Returns the identification of the parent item's first submenu item</param>
        public virtual int GetFirstSubMenuItem(string bstrNodeName, int lParentMenuItemId, out int plSubMenuItemId)
        {

            NavigatorNode node;
            myTreeNodes.GetNodeObject(bstrNodeName, out node);
            plSubMenuItemId = MenuDefinitions.MENUITEM_ILLEGAL;
            if (null != node)
            {
                // The result of the lookup is not used; an empty submenu shows up only as
                // MENUITEM_ILLEGAL left in plSubMenuItemId.
                bool bHasSubMenuItem = node.GetFirstSubmenuItem(lParentMenuItemId, ref plSubMenuItemId);
                CheckVisibleSubMenuAttribute(ref plSubMenuItemId, bstrNodeName, lParentMenuItemId, node);
            }
            return NativeMethods.S_OK;
        }

        /// <summary>Get the next submenu item for the node specified by bstrNodeName.</summary>
        /// <param name="bstrNodeName">Name of the node</param> 
        /// <param name="lParentMenuItemId">Parent menu item identifier</param>
        /// <param name="plSubMenuItemId">Returns the identification of the next submenu item</param>
        public virtual int GetNextSubMenuItem(string bstrNodeName, int lParentMenuItemId, ref int plSubMenuItemId)
        {
            NavigatorNode node;
            myTreeNodes.GetNodeObject(bstrNodeName, out node);
            if (null != node)
            {
                node.GetNextSubmenuItem(lParentMenuItemId, ref plSubMenuItemId);
                CheckVisibleSubMenuAttribute(ref plSubMenuItemId, bstrNodeName, lParentMenuItemId, node);
            }
            else
            {
                plSubMenuItemId = MenuDefinitions.MENUITEM_ILLEGAL;
            }
            return NativeMethods.S_OK;
        }

        /// <summary>
        /// Skips a hidden submenu item by moving to the next submenu item of the same parent.
        /// </summary>
        private void CheckVisibleSubMenuAttribute(ref int plSubMenuItemId, string bstrNodeName, int lParentMenuItemId, NavigatorNode selectedNode)
        {
            switch (selectedNode.GetVisibleAttribute(plSubMenuItemId))
            {
                case MenuItemVisibleAttribute.miaAllNodes:
                    if (string.IsNullOrEmpty(m_SelectedNode))
                    {
                        GetNextSubMenuItem(bstrNodeName, lParentMenuItemId, ref plSubMenuItemId);
                    }
                    break;
                case MenuItemVisibleAttribute.miaAllNodesButHost:
                    if (string.IsNullOrEmpty(m_SelectedNode) || m_SelectedNode == "Interface")
                    {
                        GetNextSubMenuItem(bstrNodeName, lParentMenuItemId, ref plSubMenuItemId);
                    }
                    break;
                default:
                    break;
            }

            CheckMenuItemState(selectedNode, ref plSubMenuItemId);
        }

        /// <summary>Call the menu item handler for the context menu item clicked by the user.</summary>
        /// <param name="nodeName">Name of the node</param> 
        /// <param name="lMenuItemId">Menu item identification</param>
        /// <param name="Parameter1">Additional parameters that may be interpreted by the menu item handler</param>
        /// <param name="Parameter2">Additional parameters that may be interpreted by the menu item handler</param>
        /// <param name="Parameter3">Additional parameters that may be interpreted by the menu item handler</param>
        /// <param name="Parameter4">Controls whether the parent node should be refreshed</param>
        public virtual int CallMenuItemHandler(string nodeName, int lMenuItemId, ref object Parameter1, ref object Parameter2, ref object Parameter3, ref object Parameter4)
        {
            // Empty node names and illegal item ids are ignored without error, and Parameter4 then
            // stays as the caller passed it.
            if (!string.IsNullOrEmpty(nodeName) && (MenuDefinitions.MENUITEM_ILLEGAL != lMenuItemId))
            {
                // Clicking a command does not refresh the parent node unless the handler sets
                // Parameter4 to true.
                Parameter4 = false;

                object oCmdId = null;
                // The command id is read with the DefaultNode fallback, so inherited items still
                // map to their command.
                GetMenuItemAttribute(nodeName, lMenuItemId, (int)MenuItemAttribute.miaCommandId, out oCmdId);
                // A missing command id, or one boxed as any type other than Int32 (Int64
                // included), is sent to the handler as MENUITEM_ILLEGAL and is not dropped.
                if (oCmdId == null || oCmdId.GetType() != typeof(Int32))
                {
                    oCmdId = MenuDefinitions.MENUITEM_ILLEGAL;
                }

                ExecuteMenuCommand(nodeName, (Int32)oCmdId, lMenuItemId, ref Parameter1, ref Parameter2, ref Parameter3, ref Parameter4);
            }
            return NativeMethods.S_OK;
        }

        /// <summary>Method adds a sub node of the specified node.</summary>
        /// <param name="name">Name of the node</param>
        /// <param name="child">Node object of the node to be added</param> 
        public virtual int AddSubNode(string name, object child)
        {
            return NativeMethods.S_OK;
        }

        /// <summary>Method removes a sub node of the specified node.</summary>
        /// <param name="name">Name of the node</param>
        /// <param name="child">Node object of the node to be removed</param>
        /// <param name="removeChilds">Specifies whether sub nodes of the node should also be removed</param> 
        public virtual int RemoveSubNode(string name, object child, int removeChilds)
        {
            return NativeMethods.S_OK;
        }

        /// <summary>Method returns the guid of the node's property pages.</summary>
        /// <param name="bstrNodeName">Name of the node</param>
        /// <param name="pvaGuidArray">Pointer to an array that holds the requested property page guids</param>
        public virtual int GetNodePropertyPageArray(string bstrNodeName, out object pvaGuidArray)
        {
            pvaGuidArray = null;
            return NativeMethods.S_OK;
        }

        #endregion
        private IFeatureManager m_FeatureManager;
        private ContextmenuProvider m_CallBack;
        private string m_SelectedNode;
        /// <summary>
        /// Name of the node whose menu items act as fallbacks for all other nodes.
        /// </summary>
        private string m_DefaultNode = "DefaultNode";
    }
}
