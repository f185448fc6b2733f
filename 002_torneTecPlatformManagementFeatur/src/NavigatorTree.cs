using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using torneTec.Common.DataTypes;

namespace torneTec.PlatformManagement.FeatureProvider
{
  /// <summary>
  /// Class to initialize the navigator tree for the NavigatorView Platform
  /// </summary>
  public class NavigatorTree
  {

    #region Fields

    /// <summary>
    /// Node names are unique keys; all lookups and the parent-child links go through names, not
    /// references.
    /// </summary>
    private Dictionary<string, NavigatorNode> myNameToNode;
    /// <summary>
    /// Root order decides the ids handed out by GetFirstNode and GetNextNode.
    /// </summary>
    private List<string> myRootNodes;

    /// <summary>
    /// A menu id carries the node id in its upper bits and the menu count in the lower 16, e.g.
    /// node 3, item 2 gives 3 &lt;&lt; 16 + 2 = 196610.
    /// </summary>
    internal const int MENU_ENTRY_OFFSET = 16;

    #endregion

    /// <summary>
    /// Constructor of class NavigatorTree
    /// </summary>
    public NavigatorTree()
    {
      // Create the map for node names and nodes
      this.myNameToNode = new Dictionary<string, NavigatorNode>();
      this.myRootNodes = new List<string>();
    }

    #region public methods

    /// <summary>
    /// creates a new node and add it to the node tree
    /// </summary>
    /// <param name="parentNodeName">the parent node of the node to be created</param>
    /// <param name="nodeName">the name of the node to be created</param>
    /// <param name="nodeText">the text of the node to be created</param>
    /// <param name="nodeIcon">the icon for the node</param>
    /// <param name="nodeOverlay">the overlay for the node</param>
    public void CreateNode(string parentNodeName, string nodeName, string nodeText, int nodeIcon,
      int nodeOverlay)
    {
      // Empty names are ignored without error.
      if (!string.IsNullOrEmpty(nodeName))
      {
        // Create new node
        NavigatorNode platformNewNode = new NavigatorNode();
        if (null != platformNewNode)
        {
          // initialize the new node
          platformNewNode.Name = nodeName;
          platformNewNode.Text = nodeText;
          platformNewNode.Icon = nodeIcon;
          platformNewNode.Overlay = nodeOverlay;

        // store the pointer to the created node
          this.myNameToNode.Add(platformNewNode.Name, platformNewNode);

          // store the object property ID to the node
          platformNewNode.Id = this.myNameToNode.Values.Max(n => n.Id) + 1;

          // A null parent name throws here; only the empty string marks a root.
          if (parentNodeName.Length == 0)
          {
              myRootNodes.Add(nodeName);
          }
          else
          {
            // find parent node
            if (this.myNameToNode.ContainsKey(parentNodeName))
            {
              NavigatorNode parentNode = this.myNameToNode[parentNodeName];
              if (null != parentNode)
              {
                // add new node to the parent node
                parentNode.AddChild(nodeName);
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Destroys the navigator tree structure.
    /// </summary>
    public void DestroyAll()
    {
      if (null != this.myNameToNode)
      {
        this.myNameToNode.Clear();
        this.myNameToNode = null;
      }
      if (null != this.myRootNodes)
      {
        this.myRootNodes.Clear();
        this.myRootNodes = null;
      }
    }

    /// <summary>
    /// Gets the content of the member myRootNodes
    /// </summary>
    public List<string> RootNodes
    {
      get { return this.myRootNodes; }
    }

    /// <summary>
    /// gets the value of the first node in the navigator tree
    /// </summary>
    /// <param name="parentNodeName">the parent node of the node to be created</param>
    /// <param name="plNodeId">the first node</param>
    /// <param name="pcstrNodeName">the name of the first node</param>
    public void GetFirstNode(string parentNodeName, ref long plNodeId, ref string pcstrNodeName)
    {
      // Returns -1 and an empty name when there is no first node; the ids are positions, not
      // NavigatorNode.Id.
      NavigatorNode platformNode = null;
      if (string.IsNullOrEmpty(parentNodeName))
      {
        // no parent node, it's the first node in the navigator tree
        plNodeId = this.myRootNodes.Count;
        // plNodeId briefly holds the root count only to test for an empty tree.
        if (0 != plNodeId)
        {
          // for the first node, the node with the nodeId 0, get the name
          pcstrNodeName = this.myRootNodes[0];
          // set the id always 0 for the first node in the branch
          plNodeId = 0;
        }
        else
        {
          // no node, return error
          plNodeId = -1;
          pcstrNodeName = "";
        }
      }
      else
      {
        // if parent node is initialized check node name - get exact pointer to the parent node
        if (this.myNameToNode.ContainsKey(parentNodeName))
        {
            platformNode = this.myNameToNode[parentNodeName];
          if (null != platformNode)
          {
            // return the first child node of the parent node
            pcstrNodeName = platformNode.GetChild(0);
            // The name is empty when the parent has no children.
            if (string.IsNullOrEmpty(pcstrNodeName))
            {
              plNodeId = -1;
            }
            else
            {
              // set the id always 0 for the first node in the branch
              plNodeId = 0;
            }
          }
          else
          {
            // no node, return error
            plNodeId = -1;
            pcstrNodeName = "";
          }
        }
      }
    }

    /// <summary>
    /// gets the value of the next child node of a parent node
    /// </summary>
    /// <param name="cstrParentNodeName">the parent node of the node to be created</param>
    /// <param name="plNodeId">the first node of the next child node</param>
    /// <param name="pcstrNodeName">the name of the next child node</param>
    public void GetNextNode(string cstrParentNodeName, ref long plNodeId, ref string pcstrNodeName)
    {
      // plNodeId must be the position returned by the previous call; -1 ends the iteration.
      NavigatorNode platformNode = null;
      if (string.IsNullOrEmpty(cstrParentNodeName))
      {
        // raise ID for next node
        plNodeId = plNodeId + 1;
        // check if last child node reached
        if (plNodeId < this.myRootNodes.Count)
        {
          // get the next root node
          pcstrNodeName = this.myRootNodes[(int)plNodeId];
        }
        else
        {
          // retun invalid node if no further children
          plNodeId = -1;
          pcstrNodeName = "";
        }
      }
      else
      {
        // if parent node is initialized check node name - get exact pointer to the parent node
        if (this.myNameToNode.ContainsKey(cstrParentNodeName))
        {
            platformNode = this.myNameToNode[cstrParentNodeName];
          if (platformNode != null)
          {
            // raise ID to get next child node
            plNodeId = plNodeId + 1;
            // return the child node of the parent node
            pcstrNodeName = platformNode.GetChild((int)plNodeId);
            // check if last child node reached
            if (string.IsNullOrEmpty(pcstrNodeName))
            {
              plNodeId = -1;
            }
          }
          else
          {
            // no node, return error
            plNodeId = -1;
            pcstrNodeName = "";
          }
        }
      }
    }

    /// <summary>
    /// gets the text of a node
    /// </summary>
    /// <param name="nodeName">the name of the node the text has to determined of</param>
    /// <param name="text">the text of the node</param>
    public void GetNodeText(string nodeName, ref string text)
    {
      NavigatorNode platformNode = null;
      // Unknown names leave the ref value unchanged, so callers must preset it.
      if (this.myNameToNode.ContainsKey(nodeName))
      {
          platformNode = this.myNameToNode[nodeName];
        if (null != platformNode)
        {
          text = platformNode.Text;
        }
      }
    }

    /// <summary>
    /// gets the icon of a node
    /// </summary>
    /// <param name="nodeName">the name of the node the icon has to determined of</param>
    /// <param name="iconId">the icon of the node</param>
    public void GetNodeIcon(string nodeName, ref long iconId)
    {
      NavigatorNode platformNode = null;
      if (this.myNameToNode.ContainsKey(nodeName))
      {
          platformNode = this.myNameToNode[nodeName];
        if (null != platformNode)
        {
          // int widened to long.
          iconId = platformNode.Icon;
        }
      }
    }

    /// <summary>
    /// gets the overlay of a node
    /// </summary>
    /// <param name="nodeName">the name of the node the overlay has to determined of</param>
    /// <param name="overlay">the overlay of the node</param>
    public void GetNodeOverlay(string nodeName, ref long overlay)
    {
      NavigatorNode platformNode = null;
      if (this.myNameToNode.ContainsKey(nodeName))
      {
          platformNode = this.myNameToNode[nodeName];
        if (null != platformNode)
        {
          overlay = platformNode.Overlay;
        }
      }
    }
    /// <summary>
    /// sets the node text
    /// </summary>
    /// <param name="nodeName">the name of the node the text should be set</param>
    /// <param name="nodeText">the new text of the node</param>
    public void SetNodeText(string nodeName, string nodeText)
    {
      NavigatorNode platformNode = null;
      if (this.myNameToNode.ContainsKey(nodeName))
      {
          platformNode = this.myNameToNode[nodeName];
        if (null != platformNode)
        {
          platformNode.Text = nodeText;
        }
      }
    }

    /// <summary>
    /// sets the node overlay state
    /// </summary>
    /// <param name="nodeName">the name of the node the overlay should be set</param>
    /// <param name="overlay">the new overlay of the node</param>
    public void SetNodeOverlay(string nodeName, Int64 overlay)
    {
      NavigatorNode platformNode = null;
      if (this.myNameToNode.ContainsKey(nodeName))
      {
          platformNode = this.myNameToNode[nodeName];
        if (null != platformNode)
        {
          // Values outside the int range are truncated by the cast.
          platformNode.Overlay = (int)overlay;
        }
      }
    }

    /// <summary>
    /// sets the node icon state
    /// </summary>
    /// <param name="nodeName">the name of the node the icon should be set</param>
    /// <param name="nodeIcon">the new icon of the node</param>
    public void SetNodeIcon(string nodeName, Int64 nodeIcon)
    {
      NavigatorNode platformNode = null;
      if (this.myNameToNode.ContainsKey(nodeName))
      {
          platformNode = this.myNameToNode[nodeName];
        if (null != platformNode)
        {
          // Values outside the int range are truncated by the cast.
          platformNode.Icon = (int)nodeIcon;
        }
      }
    }

    /// <summary>
    /// Adds an existing node to the parent node as last child node
    /// </summary>
    /// <param name="parentNode">parent node</param>
    /// <param name="nodeName">node name of the child node to be added to the tree</param>
    /// <param name="platformNewNode">added node</param>
    public void AddNode(string parentNode, string nodeName, out NavigatorNode platformNewNode)
    {
      // Unlike CreateNode, this never sets Id, so the node keeps 0 and GetNodeObjectByMenuId
      // cannot tell it apart.
      NavigatorNode platformExistNode = null;
      platformNewNode = null;

      // check whether a node with this name exists
      if (!this.myNameToNode.ContainsKey(nodeName) && !string.IsNullOrEmpty(nodeName))
      {
        // create a navigator object
        platformNewNode = new NavigatorNode();

        // create the new node
        if (null != platformNewNode)
        {
          bool bParentFound = false;
          platformNewNode.Name = nodeName;

          // check whether the parent is the navigator object
          if (!string.IsNullOrEmpty(parentNode))
          {
            // find the parent node
            if (this.myNameToNode.ContainsKey(parentNode))
            {
              platformExistNode = this.myNameToNode[parentNode];
              if (null != platformExistNode)
              {
                // add the node as the last child node
                platformExistNode.AddChild(nodeName);
                bParentFound = true;
              }
            }
          }
          else 
          {
            // An empty or null parent adds a root node.
            bParentFound = true;
            this.myRootNodes.Add(nodeName);
          }

          // The node enters the map only when it was linked somewhere, so an unknown parent leaves
          // no trace.
          if (true == bParentFound)
          {
            this.myNameToNode.Add(nodeName, platformNewNode);
          }
          else
          {
            // remove created object because parent node not existing so wrong child name for parent node
            platformNewNode = null;
          }
        }
      }
    }

    /// <summary>
    /// Inserts a node between a parent node and its children and reconfigures the parent and child nodes 
    /// </summary>
    /// <param name="parentNode">parent node</param>
    /// <param name="nodeName">node name of the child node to be added to the tree</param>
    /// <param name="platformNewNode">inserted node</param>
    public void InsertNode(string parentNode, string nodeName, out NavigatorNode platformNewNode)
    {
      // Makes the named node the only child of parentNode and moves all former children beneath
      // it.
      NavigatorNode platformExistNode = null;
      platformNewNode = null;

      // check whether the parent node exists
      if (this.myNameToNode.ContainsKey(parentNode))
      {
        platformExistNode = this.myNameToNode[parentNode];
        if (null != platformExistNode)
        {
          // check whether a node with this name already exists
          if (this.myNameToNode.ContainsKey(nodeName))
          {
            // link to existing node
            platformNewNode = this.myNameToNode[nodeName];
          }
          else
          {
            // create a navigator object
            platformNewNode = new NavigatorNode();
            if (null != platformNewNode)
            {
              // set node name
              platformNewNode.Name = nodeName;
              this.myNameToNode.Add(nodeName, platformNewNode);
            }
          }

          // insert node
          if (null != platformNewNode)
          {
            long i = 0;
            // Copies children in order until GetChild returns an empty name.
            while (true)
            {
              // get the child of the parent node
              string newNodeChild = platformExistNode.GetChild((int)i);
              // check if the child was found
              if (string.IsNullOrEmpty(newNodeChild))
              {
                break;
              }

              // add the node as the last child node
              platformNewNode.AddChild(newNodeChild);
              i++;

              // prevent neverending loop in case of error
              if (i >= 1000)
              {
                break;
              }
            }

            // clear parent node list
            platformExistNode.RemoveAllChilds();

            // add the node as the only child node of the parent
            platformExistNode.AddChild(nodeName);
          }
        }
      }
    }

    /// <summary>
    /// Removes a node from the node tree
    /// </summary>
    /// <param name="nodeName">node name to be removed</param>
    /// <param name="parentNodeName">name of the parent from whose children list the node should be removed</param>
    public void RemoveNode(string nodeName, string parentNodeName)
    {
      NavigatorNode platformRemoveNavigatorNode = null;
      NavigatorNode platformParentNavigatorNode = null;

      // check if a parent node is given
      if (null != parentNodeName)
      {
        if (this.myNameToNode.ContainsKey(parentNodeName))
        {
            platformParentNavigatorNode = this.myNameToNode[parentNodeName];
        }
      }

      // check whether a node with this name exists
      if (this.myNameToNode.ContainsKey(nodeName))
      {
          platformRemoveNavigatorNode = this.myNameToNode[nodeName];
        if (null != platformRemoveNavigatorNode)
        {
          // remove all child nodes and the pointer to the node itself from the lists
          long i = 0;
          // Removes the children and their descendants from the map; the cap of 1000 matches
          // InsertNode.
          while (true)
          {
            // get the child node
            string childNode = platformRemoveNavigatorNode.GetChild((int)i);
            if (string.IsNullOrEmpty(childNode))
            {
              break;
            }
            this.RemoveNode(childNode, null);
            i++;
            // prevent neverending loop in case of error
            if (i >= 1000)
            {
              break;
            }
          }

          // temove the node as a child of the parent
          if (platformParentNavigatorNode != null)
          {
             // RemoveChild drops every matching entry in the parent list.
             platformParentNavigatorNode.RemoveChild(nodeName);
          }

          // clear child list
          platformRemoveNavigatorNode.RemoveAllChilds();
        }

        // remove the node from the tree
        this.myNameToNode.Remove(nodeName);
       }

      // Roots are removed by name even if the node was not in the map.
      if (myRootNodes != null && myRootNodes.Contains(nodeName))
      {
          myRootNodes.Remove(nodeName);
      }
    }

    /// <summary>
    /// Finds a node by its name
    /// </summary>
    /// <param name="nodeName">node name to be searched</param>
    /// <param name="platformNode">found node</param>
    public void GetNodeObject(string nodeName, out NavigatorNode platformNode)
    {
      NavigatorNode platformNavigatorNode = null;
      platformNode = null;

      // Device1 or Device2 or Device3 are mapped all together under one node named Device
      if (nodeName.Length >= "Device".Length && "Device" == nodeName.Substring(0, "Device".Length))
      {
        nodeName = "Device";
      }

      // A null name throws at the Length check above.
      if (this.myNameToNode.ContainsKey(nodeName))
      {
          platformNavigatorNode = this.myNameToNode[nodeName];
        if (null != platformNavigatorNode)
        {
          platformNode = platformNavigatorNode;
        }
      }
    }
    /// <summary>
    /// Finds a node by its menu ID
    /// </summary>
    /// <param name="menuId">menu ID to be searched</param>
    /// <param name="platformNode">found node</param>
    public void GetNodeObjectByMenuId(Int64 menuId, out NavigatorNode platformNode)
    {
      long id = 0;
      // Drops the menu item count in the low 16 bits, e.g. 196610 >> 16 = 3 is the node id.
      menuId = menuId >> MENU_ENTRY_OFFSET;
      platformNode = null;

      // Linear search; with duplicate ids the first in the map's enumeration order wins.
      foreach (var node in this.myNameToNode.Values)
      {
        id = node.Id;

        if (id == menuId)
        {
          platformNode = node;
          return;
        }
      }
    }

    /// <summary>
    /// creates all nodes from xml stream starting at the configuration node
    /// </summary>
    /// <param name="fileStream">stream associated with file, if the file is opened</param>
    public void CreateNodesFromStream(System.IO.Stream fileStream)
    {
      if (fileStream != null)
      {
        XMLHelper xmlHelper = new XMLHelper();

        // Read navigator.xml file
        XmlDocument platformNavigatorXMLDocument = new XmlDocument();
        // No external entities or DTDs are resolved while loading.
        platformNavigatorXMLDocument.XmlResolver = null;
        platformNavigatorXMLDocument.Load(fileStream);

        // find the configuration nodes
        XmlNode platformNavigatorNode = xmlHelper.SearchXMLNode("DeviceNodes", platformNavigatorXMLDocument.DocumentElement.FirstChild);

        // for each node an object will be created
        if ((platformNavigatorNode != null) && platformNavigatorNode.ChildNodes != null)
        {
          // find the child node
          platformNavigatorNode = platformNavigatorNode.ChildNodes[0];

          // loop through the tree while nodes existing
          while (null != platformNavigatorNode)
          {
            if (null != platformNavigatorNode)
            {
              // create the node
              string nodeName = this.CreateNode(platformNavigatorNode);
              if (0 < nodeName.Length)
              {
                this.myRootNodes.Add(nodeName);
              }
              platformNavigatorNode = platformNavigatorNode.NextSibling;
            }
          }
        }

        // cleanup
        platformNavigatorXMLDocument.RemoveAll();
        platformNavigatorXMLDocument = null;
      }
    }

    /// <summary>
    /// creates all node definitions for the navigator tree
    /// </summary>
    /// <param name="node">XML node defining a node</param>
    /// <returns>the created child name to add to the pre created parent node</returns>
    public string CreateNode(System.Xml.XmlNode node)
    {
      // Builds one node from an XML Node element, then its children recursively; returns the name
      // or an empty string.
      XMLHelper xmlHelper = new XMLHelper();
      NavigatorNode platformNavigatorNode = new NavigatorNode();
      string childNodeName = "";

      if (null != node && null != platformNavigatorNode)
      {
        // check if a node is found
        if ("Node" == node.Name)
        {
          // get the node name
            System.Xml.XmlNode ndNode = xmlHelper.SearchXMLNode("NodeName", node);
          if (null != ndNode)
          {
            // initilaize the node with the name
            platformNavigatorNode.Name = ndNode.InnerText.Trim();
            childNodeName = platformNavigatorNode.Name;
          }

          // get the node text
          ndNode = xmlHelper.SearchXMLNode("NodeText", node);
          if (null != ndNode)
          {
            // initilaize the node with the text
            platformNavigatorNode.Text = ndNode.InnerText.Trim();
          }

          // A duplicate name keeps the first node; the children below are still attached to the
          // unstored duplicate.
          if (false == this.myNameToNode.ContainsKey(platformNavigatorNode.Name))
          {
            // store the platform navigator object
            this.myNameToNode.Add(platformNavigatorNode.Name, platformNavigatorNode);

            // store the object property ID to the navigator node
            platformNavigatorNode.Id = this.myNameToNode.Count;
          }
          else
          {
            Trace.WriteLine(@"NavigatorTree::CreateNode The node was allready created: " + platformNavigatorNode.Name);
          }

          // loop for each child node to be build and build is before the node it self
          foreach (XmlNode platformChildNavigatorXMLNode in node.ChildNodes)
          {
            // Every descendant path is searched, so a Node element nested inside a wrapper element
            // still counts as a child.
            ndNode = xmlHelper.SearchXMLNode("Node", platformChildNavigatorXMLNode);
            if (null != ndNode)
            {
              string nodeName;
              // build the child node first, to be sure that all childs will be build
              // because later created nodes may not have a parent linked in the tree structure
              nodeName = CreateNode(ndNode);
              // Empty names from non-Node children are not linked.
              if (0 < nodeName.Length && null != platformNavigatorNode)
              {
                // add the node as child to the owner node.
                platformNavigatorNode.AddChild(nodeName);
              }
            }
          }
        }
      }
      return  childNodeName;
    }

    /// <summary>
    /// Initializes the menu and context menu using the given xml file.
    /// </summary>
    /// <param name="fileStream">stream associated with file, if the file is opened</param>
    /// <returns>list abvout all menu IDs</returns>
    public List<int> InitializeMenu(Stream fileStream)
    {
      if (fileStream != null)
      {
        XmlDocument platformNavigatorXMLDocument = new XmlDocument();

        // Read XML file
        platformNavigatorXMLDocument.XmlResolver = null;
        // Must run after CreateNodesFromStream; every top-level element must name an existing
        // node.
        platformNavigatorXMLDocument.Load(fileStream);

        // find the configuration node
        if (null != platformNavigatorXMLDocument.DocumentElement)
        {
          List<int> menuIds = new List<int>();

          // parse all node lines
          foreach (XmlNode platformNavigatorXMLNode in platformNavigatorXMLDocument.DocumentElement.ChildNodes)
          {
            // check whether it is a comment node
            if (XmlNodeType.Comment != platformNavigatorXMLNode.NodeType)
            {
              // get the corresponding node object
              NavigatorNode platformNode;
              // Element names starting with "Device" all map to the single Device node.
              this.GetNodeObject(platformNavigatorXMLNode.Name, out platformNode);
              if (null != platformNode)
              {
                // Create and initialize the menu with the xml menu entries
                platformNode.CreateMenus(platformNavigatorXMLNode, null, ref menuIds);
              }
              else
              {
                System.Diagnostics.Trace.WriteLine(@"NavigatorTree::InitializeMenu: Xml menu structure doesn't match to xml node structure.");
                // One unmatched element discards all menus read so far and returns null, though
                // earlier nodes already hold their entries.
                return null;
              }
            }
          }

          // finish
          platformNavigatorXMLDocument.RemoveAll();
          platformNavigatorXMLDocument = null;

          // The ids are unique and in creation order.
          return menuIds;
        }
      }

      // Null for a missing stream or an empty document.
      return null;
    }
    
    #endregion
  }

  /// <summary>
  /// Class to initialize a node inside the navigator tree for the NavigatorView Platform
  /// </summary>
  public class NavigatorNode
  {
    #region Fields

    private int myOverlay;
    private int myIcon;
    private string myText;
    private string myName;
    private int myId;
    private List<string> myChilds;
    private int myFontStyle;
    private int myFontColor;
    private object myPPTitle;
    private Dictionary<string, string> myPPGuid;
    private Dictionary<string, IStrings> myPPNames;

    // platform menu trace information
    // the first level only includes the fixed named submenus. The second level and all following represents a
    // menu as it can be shown with Dataflow Editor.
    private PlatformMenuItem mypcmenitRoot;
    /// <summary>
    /// Counts menu items over all CreateMenus calls, so a second initialization numbers on from the
    /// first.
    /// </summary>
    private long myMenuCount;

    // for quick access menu structure
    private Dictionary<long, PlatformMenuItem> myIdToMenu;

    #endregion

    /// <summary>
    /// Construktor of class NavigatorNode
    /// </summary>
    public NavigatorNode()
    {
      this.myMenuCount = 0;
      this.myIdToMenu = new Dictionary<long, PlatformMenuItem>();
      this.myOverlay = (int)NODE_OVERLAY_VALUES.NONE;
      this.myText = "";
      this.myName = "";
      this.myPPGuid = new Dictionary<string, string>();
      this.myPPNames = new Dictionary<string, IStrings>();

      this.myChilds = new System.Collections.Generic.List<string>();

      // The root is an invisible container with MenuId -1; real entries are its children.
      this.mypcmenitRoot = new PlatformMenuItem();

      // initialize the menu tree
      this.mypcmenitRoot.CommandId = -1;
      this.mypcmenitRoot.MenuId = -1;
      this.mypcmenitRoot.MenuState = 0;
      this.mypcmenitRoot.MenuText = "";
      this.mypcmenitRoot.MenuType = 0;
      this.mypcmenitRoot.ObjectGuid = "";
    }

    #region public methods

    /// <summary>
    /// Adds a context menu entry to the node
    /// </summary>
    /// <param name="parentId">the parent id of the new context menu entry</param>
    /// <param name="title">the new context menu entry to be added</param>
    /// <param name="commandId">the new context menu entry command ID</param>
    /// <returns>The added node or null</returns>
    public PlatformMenuItem AddContextMenuEntry(int parentId, string title, int commandId)
    {
      // at parent node ?
      if (-1 == parentId)
      {
        // -1 means a top-level entry under the root.
        PlatformMenuItem platformPopupMenuItem = new PlatformMenuItem();

        // initialize the context menu item
        platformPopupMenuItem.CommandId = commandId;
        // The id is one more than the current count, so after a removal it can repeat an existing
        // id.
        platformPopupMenuItem.MenuId = 1 + this.mypcmenitRoot.MenuItemCount;
        platformPopupMenuItem.MenuState = (int)MenuStates.mnsEnabled;
        platformPopupMenuItem.MenuText = title;
        platformPopupMenuItem.MenuType = (int)MenuTypes.ctSetCommand;
        platformPopupMenuItem.ObjectGuid = "";
        this.mypcmenitRoot.AddChild(platformPopupMenuItem);
        return platformPopupMenuItem;
      }
      else
      {
        // parent exists, decrement for deep search
        parentId--;

        // find parent id in menu structure
        this.mypcmenitRoot.GetSubmenu(ref parentId);
        // GetSubmenu sets the value to -1 when no matching parent is found, which returns null.
        if (-1 != parentId)
        {
          PlatformMenuItem platformPopupMenuItemParent = this.mypcmenitRoot.GetChild(parentId);
          PlatformMenuItem platformPopupMenuItem = new PlatformMenuItem();

          // initialize the context menu item
          platformPopupMenuItem.CommandId = commandId;
          platformPopupMenuItem.MenuId = 1 + platformPopupMenuItemParent.MenuItemCount;
          platformPopupMenuItem.MenuState = (int)MenuStates.mnsEnabled;
          platformPopupMenuItem.MenuText = title;
          platformPopupMenuItem.MenuType = (int)MenuTypes.ctSetCommand;
          platformPopupMenuItem.ObjectGuid = "";
          platformPopupMenuItemParent.AddChild(platformPopupMenuItem);
          return platformPopupMenuItem;
        }
      }

      return null;
    }

    /// <summary>
    /// Removes a context menu entry from the node
    /// </summary>
    /// <param name="parentId">the parent menu item of the context menu entry to be removed</param>
    /// <param name="menuId">the context menu entry the remove</param>
    public void RemoveContextMenuEntry(int parentId, int menuId)
    {
      if (-1 == parentId)
      {
        this.mypcmenitRoot.RemoveChild(menuId);
      }
      else
      {
        parentId--;

        // find parent id in menu structure
        this.mypcmenitRoot.GetSubmenu(ref parentId);
        if (-1 != parentId)
        {
          PlatformMenuItem platformPopupMenuItemParent = this.mypcmenitRoot.GetChild(parentId);
          platformPopupMenuItemParent.RemoveChild(menuId);
        }
      }
    }

    /// <summary>
    /// gets the visible attribute of a menu item
    /// </summary>
    /// <param name="menuItemId">the context menu entry visible attribute to get</param>
    /// <returns>The visible attribute.</returns>
    public MenuItemVisibleAttribute GetVisibleAttribute(int menuItemId)
    {
      PlatformMenuItem platformPopupMenuItem  = null;
      // Only the root's direct lookup is used; unknown ids give miaNone.
      platformPopupMenuItem = this.mypcmenitRoot.GetChild(menuItemId);
      if (null != platformPopupMenuItem)
      {
        return platformPopupMenuItem.VisibleAttribute;
      }
      return MenuItemVisibleAttribute.miaNone;
    }

    #endregion

    #region properties
    
    /// <summary>
    /// gets and sets the ppTitle
    /// </summary>
    public object PPTitle
    {
      get { return this.myPPTitle; }
      set { this.myPPTitle = value; }
    }

    /// <summary>
    /// Gets and sets the content of the member myPPGuid
    /// </summary>
    public Dictionary<string, string> PropertyPageGuid
    {
      get { return this.myPPGuid; }
      set { this.myPPGuid = value; }
    }

    /// <summary>
    /// Gets and sets the content of the member myPPNames
    /// </summary>
    public Dictionary<string, IStrings> PPNames
    {
      get { return this.myPPNames; }
      set { this.myPPNames = value; }
    }

    /// <summary>
    /// gets and sets the node icon
    /// </summary>
    public int Icon
    {
      get { return this.myIcon; }
      set { this.myIcon = value; }
    }

    /// <summary>
    /// gets and sets the node overlay
    /// </summary>
    public int Overlay
    {
      get { return this.myOverlay; }
      set { this.myOverlay = value; }
    }

    /// <summary>
    /// gets and sets the node text
    /// </summary>
    public string Text
    {
      get { return this.myText; }
      set { this.myText = value; }
    }

    /// <summary>
    /// gets and sets the node menu ID
    /// </summary>
    public int Id
    {
      get { return this.myId; }
      set { this.myId = value; }
    }

    /// <summary>
    /// gets and sets the node name
    /// </summary>
    public string Name
    {
      get { return this.myName; }
      set { this.myName = value; }
    }

    /// <summary>
    /// gets and sets the node font style
    /// </summary>
    public int FontStyle
    {
      get { return this.myFontStyle; }
      set { this.myFontStyle = value; }
    }

    /// <summary>
    /// gets and sets the node font color
    /// </summary>
    public int FontColor
    {
      get { return this.myFontColor; }
      set { this.myFontColor = value; }
    }

    /// <summary>
    /// gets a child node from the parent node child list
    /// </summary>
    /// <param name="index">index of the child</param>
    /// <returns>The child name</returns>
    public string GetChild(int index)
    {
      string childName = "";
      // Out-of-range indexes return the empty string, which callers use as the end-of-list marker.
      if (null != this.myChilds && index < this.myChilds.Count && 0 <= index)
      {
        childName = this.myChilds[index];
      }

      return childName;
    }

    /// <summary>
    /// adds a child to the child list of the node
    /// </summary>
    /// <param name="child">child name to be added</param>
    public void AddChild(string child)
    {
      // Duplicate names are allowed; null is ignored.
      if (null != this.myChilds && null != child)
      {
        this.myChilds.Add(child);
      }
    }

    /// <summary>
    /// removes a child from the child list of the node
    /// </summary>
    /// <param name="childName">child name to be removed</param>
    public void RemoveChild(string childName)
    {
      string child = "";
      if ((null != this.myChilds) && (null != childName))
      {
        // Removing while counting up skips the entry after each match, so adjacent duplicates can
        // survive.
        for (int i = 0; i < this.myChilds.Count; i++)
        {
          child = this.myChilds[i];
          if (0 == child.CompareTo(childName))
          {
            this.myChilds.RemoveAt(i);
          }
        }
      }
    }

    /// <summary>
    /// removes all child from the child list of the node
    /// </summary>
    public void RemoveAllChilds()
    {
      if (null != this.myChilds)
      {
        this.myChilds.Clear();
      }
    }

    /// <summary>
    /// Get the first menu item in the navigator node menu
    /// </summary>
    /// <param name="menuId">menu Id of the first item</param>
    public void GetFirstMenuItem(ref int menuId)
    {
      // build the MenuManager menu Id out of the object menu Id

      int id = 0;
      // get the object menu Id from the PPObject interface
      id = this.myId;
      // shift the menu Id 16 bits to the left
      id <<= 16;

      // initialize the base id
      if (null != this.mypcmenitRoot)
      {
          this.mypcmenitRoot.GetSubmenu(ref id);
      }
      menuId = id;
    }

    /// <summary>
    /// Get the first submenu item of the specified menu item
    /// </summary>
    /// <param name="parentMenuItemId">parent menu item Id</param>
    /// <param name="submenuItemId">submenu item Id of the first item</param>
    public bool GetFirstSubmenuItem(int parentMenuItemId, ref int submenuItemId)
    {
      PlatformMenuItem platformPopupMenuItem = this.mypcmenitRoot.GetChild(parentMenuItemId);
      if (null != platformPopupMenuItem)
      {
          platformPopupMenuItem.GetFirstSubmenu(out submenuItemId);
          return true;
      }

      return false;
    }

    /// <summary>
    /// Get the next menu item in the navigator node menu
    /// </summary>
    /// <param name="menuItemId">previous/next menu Id</param>
    public bool GetNextMenuItem(ref int menuItemId)
    {
      int nextParentId = menuItemId;
      // first check if a parent id was specified, in this case we are in the submenu
      bool bparentFound = this.mypcmenitRoot.IsChildMenu(ref nextParentId);
      if (false == bparentFound)
      {
        menuItemId = -1;
        return false;
      }

      // get the item submenu item
      this.mypcmenitRoot.GetSubmenu(ref menuItemId);

      // check if the end if the item list is reached
      if (-1 == menuItemId)
      {
        // check if the current item is the last one of the sub list
        int nextMenuId = menuItemId;
        // At the end of a submenu, steps back to the parent list to continue after it.
        if (mypcmenitRoot != null)
        {
          if (this.mypcmenitRoot.IsChildMenu(ref menuItemId) && -1 != menuItemId)
          {
            // get the next menu Id to move from the submenu to the next menu id
            this.mypcmenitRoot.GetSubmenu(ref nextMenuId);
          }
          menuItemId = nextMenuId;
        }
      }

      return true;
    }

    /// <summary>
    /// Get the next submenu item in the navigator node menu
    /// </summary>
    /// <param name="parentMenuId">previous/next menu Id</param>
    /// <param name="menuItemId">menu Id of the first item</param>
    public void GetNextSubmenuItem(Int32 parentMenuId, ref Int32 menuItemId)
    {
      // get the parent menu item
      PlatformMenuItem platformPopupMenuItem = this.mypcmenitRoot.GetChild(parentMenuId);
      if (null != platformPopupMenuItem)
      {
        // start at the current menu item
        int nextParentId = menuItemId;

        // get the next item submenu item
        if (-1 != menuItemId)
        {
          // first check if a parent id was specified, in this case we are in the submenu
          bool bparentFound = platformPopupMenuItem.IsChildMenu(ref nextParentId);
          if ((true == bparentFound) && -1 != menuItemId)
          {
            // decrement the index and get the next menu item
            nextParentId--;                                                   
            platformPopupMenuItem.GetSubmenu(ref nextParentId);
          }

          menuItemId = nextParentId;
        }
      }
      else
      {
        menuItemId = -1;
      }
    }
    
    /// <summary>
    /// Gets the current menu item attribute
    /// </summary>
    /// <param name="menuItemId">menu item Id</param>
    /// <param name="itemAttribute">attribute to be queried</param>
    /// <param name="attribute">attribute</param>
    public bool GetMenuItemAttribute(Int32 menuItemId, Int32 itemAttribute, ref object attribute)
    {
      PlatformMenuItem platformPopupMenuItem = null;

    // get the menu item
      platformPopupMenuItem = this.mypcmenitRoot.GetChild(menuItemId);
      if (null != platformPopupMenuItem)
      {
        attribute = platformPopupMenuItem.GetAttribute(itemAttribute);
      }
      else
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// Sets the current menu item attribute
    /// </summary>
    /// <param name="menuItemId">menu item Id</param>
    /// <param name="itemAttribute">attribute to be set</param>
    /// <param name="attributes">attributes</param>
    public bool SetMenuItemAttribute(int menuItemId, int itemAttribute, object attributes)
    {
      PlatformMenuItem platformPopupMenuItem = null;

      // get the menu item
      if (this.mypcmenitRoot.IsChildMenu(ref menuItemId))
      {
        platformPopupMenuItem = this.mypcmenitRoot.GetChild(menuItemId);
        if (null != platformPopupMenuItem)
        {
          platformPopupMenuItem.SetAttribute(itemAttribute, attributes);
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Gets the current node item attribute
    /// </summary>
    /// <param name="nodeAttribute">attribute to be queried</param>
    /// <param name="vaValue">attribute</param>
    public void GetNodeAttribute(int nodeAttribute, ref object vaValue)
    {
      // get the current node attributes
      switch (nodeAttribute)
      {
        case (int)NODE_ATTRIBUTES.natText:
          vaValue = this.myText;
          break;

        case (int)NODE_ATTRIBUTES.natName:
          vaValue = this.myName;
          break;

        case (int)NODE_ATTRIBUTES.natIcon:
          vaValue = this.myIcon;
          break;

        case (int)NODE_ATTRIBUTES.natOverlay:
          vaValue = this.myOverlay;
          break;

        // The tooltip is always the node text.
        case (int)NODE_ATTRIBUTES.natToolTip:
          {
            string tooltip = this.myText;
            vaValue = tooltip;
          }
          break;

        case (int)NODE_ATTRIBUTES.natFontStyle:
          vaValue = this.myFontStyle;
          break;

        case (int)NODE_ATTRIBUTES.natFontColor:
          vaValue = this.myFontColor;
          break;
        default:
          break;
      }
    }

    /// <summary>
    /// Sets the current node item attribute
    /// </summary>
    /// <param name="nodeAttribute">attribute to be set</param>
    /// <param name="vaValue">attribute</param>
    public void SetNodeAttribute(int nodeAttribute, object vaValue)
    {
      // set the current node attributes
      switch (nodeAttribute)
      {
        case (int)NODE_ATTRIBUTES.natText:
          this.myText = vaValue as String;
          break;

        case (int)NODE_ATTRIBUTES.natName:
          this.myName = vaValue as String;
          break;

        case (int)NODE_ATTRIBUTES.natIcon:
          // Throws InvalidCastException unless the value is a boxed int; long values fail too.
          this.myIcon = (int)vaValue;
          break;

        case (int)NODE_ATTRIBUTES.natOverlay:
          this.myOverlay = (int)vaValue;
          break;

        // Setting the tooltip overwrites the node text, since both share one field.
        case (int)NODE_ATTRIBUTES.natToolTip:
          this.myText = vaValue as String;
          break;

        case (int)NODE_ATTRIBUTES.natFontStyle:
          this.myFontStyle = (int)vaValue;
          break;

        case (int)NODE_ATTRIBUTES.natFontColor:
          this.myFontColor = (int)vaValue;
          break;
        default:
          break;
      }
    }

    /// <summary>
    /// creates all menu entries for the platform menu or popup menu starting at the xml node, configuration node in xml node navigator tree structure and is called recursivly
    /// </summary>
    /// <param name="node">XML node defining a menu</param>
    /// <param name="menuParent">menu parent item</param>
    /// <param name="menuIds">menu Ids</param>
    public void CreateMenus(System.Xml.XmlNode node, PlatformMenuItem menuParent, ref List<int> menuIds)
    {
      XMLHelper xmlHelper = new XMLHelper();
      if (null != node)
      {
        // parse child nodes, the menu elements
        foreach (XmlNode platformMenuItemXMLNode in node.ChildNodes)
        {
          // check if a node is found
          if (null != platformMenuItemXMLNode)
          {
            // get the node name
            if ("MenuItem" == platformMenuItemXMLNode.Name) 
            {
              // create the node
              PlatformMenuItem platformPopupMenuItem = new PlatformMenuItem();
              if (null != platformPopupMenuItem)
              {
                // The count is raised before the id is built, so the first item gets offset 1 and
                // never the bare node id.
                this.myMenuCount++;
                // More than 65535 items per node would carry into the node id bits.
                long id = this.myId;
                id <<= NavigatorTree.MENU_ENTRY_OFFSET;
                id += this.myMenuCount;

                // The cast to int overflows once the node id exceeds 32767.
                platformPopupMenuItem.MenuId = (int)id;

                // Ids are unique per node unless the count wraps, so the first item keeps a reused
                // id.
                if (false == this.myIdToMenu.ContainsKey(id))
                {
                  this.myIdToMenu.Add(id, platformPopupMenuItem);
                }

                if (null == menuParent)
                {
                  if (null != this.mypcmenitRoot)
                  {
                    this.mypcmenitRoot.AddChild(platformPopupMenuItem);
                  }
                }
                else
                {
                  menuParent.AddChild(platformPopupMenuItem);
                }

                // get the menu item text
                System.Xml.XmlNode ndMenu = xmlHelper.SearchXMLNode("MenuItemText", platformMenuItemXMLNode);
                if (null != ndMenu)
                {
                  platformPopupMenuItem.MenuText = ndMenu.InnerText.Trim();
                }

                // get the menu item GUID
                ndMenu = xmlHelper.SearchXMLNode("MenuItemGUID", platformMenuItemXMLNode);
                if (null != ndMenu)
                {
                  platformPopupMenuItem.ObjectGuid = ndMenu.InnerText.Trim();
                }

                // get the menu item type
                ndMenu = xmlHelper.SearchXMLNode("MenuItemType", platformMenuItemXMLNode);
                int menuItemType;
                // Unparsable or missing numbers keep the default value instead of failing.
                if (null != ndMenu && int.TryParse(ndMenu.InnerText.Trim(), out menuItemType))
                {
                  platformPopupMenuItem.MenuType = menuItemType;
                }

                // get the menu item state
                ndMenu = xmlHelper.SearchXMLNode("MenuItemState", platformMenuItemXMLNode);
                int state;
                if (null != ndMenu && int.TryParse(ndMenu.InnerText.Trim(), out state))
                {
                  platformPopupMenuItem.MenuState = state;
                }

                // get the menu item string id
                ndMenu = xmlHelper.SearchXMLNode("MenuStringId", platformMenuItemXMLNode);
                if (null != ndMenu)
                {
                  platformPopupMenuItem.StringId = ndMenu.InnerText.Trim();
                }

                // get the menu item command id
                ndMenu = xmlHelper.SearchXMLNode("MenuItemCmdId", platformMenuItemXMLNode);
                int cmdId;
                if (null != ndMenu && int.TryParse(ndMenu.InnerText.Trim(), out cmdId))
                {
                  platformPopupMenuItem.CommandId = cmdId;
                }

                // get the menu item visible attribute
                ndMenu = xmlHelper.SearchXMLNode("MenuItemVisibleAttribute", platformMenuItemXMLNode);
                int visibleAttribute;
                if (null != ndMenu && int.TryParse(ndMenu.InnerText.Trim(), out visibleAttribute))
                {
                  platformPopupMenuItem.VisibleAttribute = (MenuItemVisibleAttribute)visibleAttribute;
                }

                // get the menu item icon
                ndMenu = xmlHelper.SearchXMLNode("MenuItemIconId", platformMenuItemXMLNode);
                int icon;
                if (null != ndMenu && int.TryParse(ndMenu.InnerText.Trim(), out icon))
                {
                  platformPopupMenuItem.MenuIcon = icon;
                }

                // add created menu ID to the id list
                if (false == menuIds.Contains(platformPopupMenuItem.MenuId))
                {
                  menuIds.Add(platformPopupMenuItem.MenuId);
                }
              }

              // get child menu items, depth first search
              CreateMenus(platformMenuItemXMLNode, platformPopupMenuItem, ref menuIds);
            }
          }
        }      
      }
    }
    #endregion
  }
}
