using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;
using torneTec.Common.PlatformNavigator;
using torneTec.PlatformManagement.Foundation;
using torneTec.PlatformManagement.Foundation.PlatformNodes;
using torneTec.PlatformManagement.Foundation.Utils;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Xml;
using torneTec.Common.InterfaceDefinitions.DeviceInterfacesLib;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;

namespace torneTec.PlatformManagement.FeatureProvider
{
	/// <summary>
	/// This class implements all interface methods for the显示右键菜单的功能 
	/// </summary>
	public class ContextmenuProvider : torneTec.PlatformManagement.Foundation.FeatureProviderBase, IContextMenuProvider2, IContextMenuProvider, IContextMenuInvoke, IProvideMenu
	{

	private Dictionary<int, object> m_MenuEntryHandler = new Dictionary<int,object>();
	private NavigatorNodes m_Nodes;
	private IPlatformIconProvider iconProvider;

	/// <summary>
	/// Passed by ref as the third and fourth handler parameters. It is replaced after every
	/// InvokeMenuCommand, so a value a handler stored or assigned does not reach the next command.
	/// </summary>
	object dummyParam = new object();

	// wird genutzt im Zuge der neuen Kontextmenü-API
	private PlatformTree<object> contextMenuTree = new PlatformTree<object>();
	private Dictionary<IPlatformNode, PlatformContextMenu<object>> globalContextMenus = new Dictionary<IPlatformNode, PlatformContextMenu<object>>();


	///<summary>
	/// Specifies the minimum amount of data required to create a component and returns a value indicating whether the component was successfully created.
	/// </summary>
	public override bool Create(object featureManager, object configuration)
	{
		// On failure m_Nodes stays null, which VerifyConfiguration reports as 2 and which turns
		// most entry points into no-ops.
		if (!base.Create(featureManager, configuration))
		{
			return false;
		}
		m_Nodes = new NavigatorNodes(base.FeatureManager, this);
		return true;
	}

	public override long VerifyConfiguration()
	{
		// base configuration plus should's
		if (base.VerifyConfiguration() != 0 || m_Nodes == null)
		{
			return 2;
		}
		else
		{
			return 0;
		}
	}

	
	protected override int SubModuleNumber
	{
		get
		{
			// Throws FormatException if the resource is not an integer.
			return System.Int32.Parse(global::torneTec.PlatformManagement.FeatureProvider.Properties.Resources.IDS_SUBMODULENUMBER);
		}
	}

	protected override void ConnectToOtherComponents(object sender, ComponentStateEventArgs e)
	{
		iconProvider = FeatureManager.GetFeature("PlatformIcons") as IPlatformIconProvider;
		base.ConnectToOtherComponents(sender, e);
	}

	protected override void RemoveComponentConnections(object sender, ComponentStateEventArgs e)
	{
		iconProvider = null;
		base.RemoveComponentConnections(sender, e);
	}

	protected override void StartupCompleted(object sender, ComponentStateEventArgs e)
	{

		if (FeatureManager != null)
		{
			IPlatformNavigatorProvider platformnavi = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderNavigator) as IPlatformNavigatorProvider;
			if (platformnavi != null)
			{
				object pn_controller = platformnavi.GetNavigatorController();
				if (pn_controller != null)
				{
					IPlatformNavigator pn;
					if ((pn = pn_controller as IPlatformNavigator) != null)
					{
						// The navigator keeps this tree instance. Roots added later by
						// AddGlobalMenuEntries appear without a new call.
						pn.SetGlobalContextmenu(contextMenuTree);


						IPlatformNavigatorEvents pnEvents;
						if ((pnEvents = pn_controller as IPlatformNavigatorEvents) != null)
						{
							pnEvents.SelectionChanged += new EventHandler<SelectionChangedEventArgs>(pnEvents_SelectionChanged);
						}
					}
				}
			}
		}
		base.StartupCompleted(sender, e);
	}

	private void pnEvents_SelectionChanged(object sender, SelectionChangedEventArgs e)
	{
		// A selection may be a single node or a collection; the first IPlatformNode in it is used.
		// A selection without any keeps the previous selected type.
		IPlatformNode node = e.NewSelectedNode as IPlatformNode;
		if (node == null) {
			if (e.NewSelectedNode is IEnumerable<object>e_nodes) {
				foreach ( var n in e_nodes) {
					node = n as IPlatformNode;
					if( node != null) {
						break;
					}
				}
			}
		}

		if(node != null) {
			m_Nodes.SetSelectedNode(node.Type);
		}

	}

	protected override void StartShutDown(object sender, ComponentStateEventArgs e)
	{
		//unregister event
		IPlatformNavigatorProvider platformnavi = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderNavigator) as IPlatformNavigatorProvider;
		if (platformnavi != null)
		{
			object pn_controller = platformnavi.GetNavigatorController();
			if (pn_controller != null)
			{
				IPlatformNavigatorEvents pnEvents;
				if ((pnEvents = pn_controller as IPlatformNavigatorEvents) != null)
				{
					// A new delegate for the same target and method compares equal, so this
					// removes the subscription added in StartupCompleted.
					pnEvents.SelectionChanged -= new EventHandler<SelectionChangedEventArgs>(pnEvents_SelectionChanged);
				}
			}
		}

		base.StartShutDown(sender, e);
	}

	///<summary>
	/// Method called by the PlatformNavigator (Application Component) to classify the menu entry.
	/// </summary>
	public void ExecuteMenuCommand(string nodeType, long lMenuCommand, long lMenuItemId, ref object vaParam1, ref object vaParam2, ref object vaParam3, ref object vaParam4)
	{
		// A registered handler takes precedence. Without one, the command goes to the platform
		// object of the currently selected platform, not one looked up from nodeType.
		if (m_MenuEntryHandler.ContainsKey((int)lMenuCommand)) 
		{
			object handler = m_MenuEntryHandler[(int)lMenuCommand];
			IMenuEntryCallback callback;
			if ((callback = handler as IMenuEntryCallback) != null)
			{
				callback.HandleMenuEntry(m_Nodes, nodeType, (int)lMenuItemId, (int)lMenuCommand, ref vaParam1, ref vaParam2, ref vaParam3, ref vaParam4);
			}
		}
		else
		{
			// if there is no registered handler we use the default implementation, that means we pass the
			// context menu command to the platform object where it happened to avoid multiple handler for the same command
			string selected_platform = "";
			selected_platform = FeatureManager.SelectedPlatform;
			object platformObject_o = FeatureManager.GetPlatformObjectAccess();
			IPlatformObjectAccess aps = platformObject_o as IPlatformObjectAccess;
			IPlatformObject platformObject = aps.GetPlatformObject(selected_platform);

			if (platformObject != null)
			{
				// get menu item attributes to decide how to handle the context menu command
				object menuType, cmdId, contextID;
				INavigatorNodes2 po_node2 = platformObject.PoInternalInterfaces as INavigatorNodes2;
				if (po_node2 != null)
				{
					po_node2.GetMenuItemAttribute(nodeType, (int)lMenuItemId, 1 /* context menu id */, out contextID);
					po_node2.GetMenuItemAttribute(nodeType, (int)lMenuItemId, 3 /* command id */, out cmdId);
					po_node2.GetMenuItemAttribute(nodeType, (int)lMenuItemId, 5 /* menu type */, out menuType);

					// Only context menu id 1 with an Int32 command id is dispatched. Any other
					// attribute combination is dropped without notice.
					if (typeof(Int32) == contextID.GetType() && (int)contextID == 1
						&& typeof(Int32) == cmdId.GetType()
						)
					{
						// Command id 0 means a standard node command. Any other value goes to the
						// platform dialogs feature, and is ignored if that feature is absent.
						if ((int)cmdId == 0)
						{ // handle as a standard platform node command
							if (platformObject is IMenuEntryCallback)
							{ // call member interface in the case of inprocess platform
								// For in-process platforms the menu type attribute, not cmdId,
								// becomes the command id handed to the callback.
								int cmd_id = System.Convert.ToInt32(menuType);
								(platformObject as IMenuEntryCallback).HandleMenuEntry(platformObject, nodeType, (int)lMenuItemId, cmd_id, ref vaParam1, ref vaParam2, ref vaParam3, ref vaParam4);
							}
							else
							{ // call device callback if comdevice is another process (Note: implementation of the COM devices has unsufficient error handling in the case of wrong menu commands.)
								po_node2.CallMenuItemHandler(nodeType, (int)lMenuItemId, ref vaParam1, ref vaParam2, ref vaParam3, ref vaParam4);
							}
						}
						else
						{ // handle as a device specific command
							object pf_o = FeatureManager.GetFeature(PlatformManagementConstants.s_FeatureProviderPlatformDialogs);
							IPlatformDialogs pf = pf_o as IPlatformDialogs;
							if (pf != null)
							{
								pf.HandleDeviceContextMenuEntry(platformObject, nodeType, (int)lMenuItemId);
							}
						}
					}
				}
			}
		}
	}


	/// <summary>
	/// Method called by the PlatformNavigator (Application Component) to enable/disable the menu entry.
	/// </summary>
	public void GetMenuEntryState(string nodeType, ref int menuItemId)
	{
		// menuItemId is both the lookup key and the handler's output. Without a handler it is
		// returned unchanged.
		if (m_MenuEntryHandler.ContainsKey(menuItemId)) 
		{
			object handler = m_MenuEntryHandler[menuItemId];
			IMenuEntryCallback callback;
			if ((callback = handler as IMenuEntryCallback) != null)
			{
				callback.GetMenuEntryState(m_Nodes, nodeType, ref menuItemId);
			}
		}
	}


	private IPlatformObject GetPlatformObject(string name)
	{
		IPlatformObject poDevice = null;

		IPlatformObjectAccess pAccess = FeatureManager.GetPlatformObjectAccess() as IPlatformObjectAccess;

		if (pAccess != null)
		{
			poDevice = pAccess.GetPlatformObject(name);
		}

		return poDevice;
	}



	/// <summary>
	/// erstellt einen Rootknoten 
	/// </summary>
	/// <param name="type"></param>
	private PlatformNode<object> CreatePlatformNode(string type)
	{
		// Adds a root to the shared tree and registers its menu. globalContextMenus.Add throws on
		// a duplicate node, so callers must look up an existing root first.
		var node = contextMenuTree.Add(type);

		// setze Displaytext
		node.SetDisplayText(
			(obj, tmp_node) =>
			{
				var txt = "";
				return txt;
			}
			);

		// setze Anzeigebild (Icon)
		node.SetIcons(
			(obj1, n, p) =>
			{
				var icon = null as Object;
				// nicht implementiert bislang, wird auch nicht genutzt
				return icon;
			}
			);


		// Setzen die Property Seite
		node.SetPropertyObject(
			(obj, tmp_node) =>
			{
				// Bislang wir hier noch nicht von Basic Services dieser Infrastructure-Komponente unterstützt
				return null;
			}
			);

		// Anzuzeigender Status, ob Node geöffnet (Expanded := true) bzw. geschlosven (Expanded := false) ist.
		node.SetIsExpanded(
			(obj, tmp_node) =>
			{
				// Root nodes are always shown expanded.
				return true;
			}
			);

		// Setzen der Kontextmenü Verwaltung (Holder für die von der Basiskomponente bereitgestellten Knoten)
		node.SetContextMenu(
			GetContextMenu
			);

		// Zusatztext 
		node.SetToolTip(
			(obj, tmp_node, purpose) =>
			{
				return "";
			}
			);

		var contextMenu = new PlatformContextMenu<object>(node);
		globalContextMenus.Add(node, contextMenu);

		return node;
	}

	private IContextMenu GetContextMenu(object o, IPlatformNode node)
	{
		PlatformContextMenu<object> m;
		if (node != null)
		{
			// Unknown nodes leave m null.
			globalContextMenus.TryGetValue(node, out m);
		}
		else
		{
			m = null;
		}

		return m;
	}

	#region IContextMenuProvider2

	private XmlNode GetRootNode(XmlDocument menuEntries)
	{
		XmlNode rootNode = null;

		if (menuEntries != null)
		{
			foreach (XmlNode node in menuEntries.ChildNodes)
			{
				// Only top-level children are searched, ignoring case. Without a Nodes element
				// nothing is added.
				if ("Nodes".Equals(node.Name, StringComparison.CurrentCultureIgnoreCase))
				{
					rootNode = node;
					break;
				}
			}
		}

		return rootNode;
	}




	private void AddMenuEntriesForNode(XmlNode node, IContextMenuInvoke callback)
	{
		var nodeName = node.Name;
		if (!string.IsNullOrEmpty(nodeName))
		{

			// Find root node in tree and corresponding contextmenu object
			PlatformNode<object> root_node = null;

			// Root lookup compares Type case-sensitively, while XML element names elsewhere are
			// matched ignoring case.
			root_node = contextMenuTree.RootNodes.FirstOrDefault(x => x.Type.Equals(nodeName)) as PlatformNode<object>;

			if (root_node == null)
			{
				root_node = CreatePlatformNode(nodeName);
			}

			if (globalContextMenus.TryGetValue(root_node, out var contextMenu))
			{
				int id = -1;
				// int.TryParse overwrites the initial -1, so a non-numeric context menu Id yields
				// 0. This id is passed back to every callback as the menu item id.
				int.TryParse(contextMenu.Id, out id);

				// add menu items to the corresponding root node
				foreach (XmlNode child in node.ChildNodes)
				{
					// Text and comment nodes ("#text", "#comment") and any other element are
					// skipped.
					if (!string.IsNullOrEmpty(child.Name) && child.Name.Equals("MENUITEM", StringComparison.CurrentCultureIgnoreCase))
					{
						// local variables for display text and icon since local allocations are not valid after this loop
						var type = GetMenuItemType(child);
						var menu_item = new PlatformMenuItem<object>(type);

						// add other menu Item values 
						foreach (XmlNode prop in child.ChildNodes)
						{
							switch (prop.Name)
							{
								case "Text":
									// The XML text is captured once. When the callback returns
									// non-empty text, that text replaces it and is kept for later
									// calls. Example: XML "Open", callback returns "Open device",
									// then null: both calls show "Open device".
									string text = prop.InnerText;

									// exchange local variable of display text by delegate call because if menu changed
									// only the callback knows how to display the node element!
									menu_item.SetDisplayText(
										obj =>
										{
											var txt = callback.GetMenuItemText(root_node.Type, root_node.PlatformName,
												menu_item.CommandId, id);

											if (!string.IsNullOrEmpty(txt))
											{
												// if return empty text use original
												text = txt;
											}

											return text;
										});
									break;

								case "State":
									// Int32.Parse throws on non-numeric text, stopping the
									// remaining items of this node. The enabled state itself is
									// asked from the callback at display time.
									int state = System.Int32.Parse(prop.InnerText);
									menu_item.SetEnabled(obj =>
									{
										return callback.GetMenuItemEnabled(obj, root_node.Type, root_node.PlatformName,
											menu_item.CommandId, id);
									});

									break;

								case "CmdID":
									PlatformContextMenuCommandID command_id = default(PlatformContextMenuCommandID);
									// Text that is neither a member name nor a number leaves
									// default(PlatformContextMenuCommandID), i.e. command id 0.
									Enum.TryParse(prop.InnerText, out command_id);
									// exchange local variable of commandId by delegate call because if menu changed
									// only the callback knows how to display the node element!
									menu_item.SetCommandId(obj =>
									{
										return (int)command_id;
									});
									break;

								case "IconID":
									menu_item.SetMenuImage(obj => 
									{ 
										int icon_id; 
										IContextMenuInvoke2 context_callback;
										if ((context_callback = callback as IContextMenuInvoke2) != null)
										{
											// IContextMenuInvoke2 callbacks supply the icon.
											// Otherwise the XML text is parsed at display time, so
											// invalid text throws when the menu is drawn, not when
											// it is loaded.
											icon_id = context_callback.GetMenuItemIcon(root_node.Type, root_node.PlatformName, menu_item.CommandId, id);
										}
										else
										{
											icon_id = System.Int32.Parse(prop.InnerText);
										}

										// iconProvider is read when the menu is drawn. It becomes
										// null after RemoveComponentConnections.
										return iconProvider.GetMenuIcon(icon_id);
									});
									break;

								case "Index":
									if (menu_item != null)
									{
										int index = System.Int32.Parse(prop.InnerText);
										(menu_item as IPlatformMenuItem2).Index = index;
									}

									break;
							}
						}

						// With the default callback this reaches InvokeMenuCommand, and so
						// ExecuteMenuCommand, with the item's CommandId as command and the context
						// menu id as item id.
						menu_item.InvokeMenuHandler = (item, obj) =>
						{
							callback.InvokeMenuCommand(root_node.Type, root_node.PlatformName, item.CommandId, id);

							return null;
						};

						contextMenu.Add(menu_item);
					}
				}
			}
		}
	}

	private string GetMenuItemType(XmlNode node)
	{
		// Default when the MENUITEM has no Type child.
		string type = "0";

		if (node != null)
		{
			foreach (XmlNode child in node.ChildNodes)
			{
				if ("Type".Equals(child.Name, StringComparison.CurrentCultureIgnoreCase))
				{
					type = child.InnerText;
					break;
				}
			}
		}

		return type;
	}

	public object InsertMenuEntriesFromStream(object nodesStream, object menuStream)
	{
		List<Int32> menuIds = null;

		if (m_Nodes != null)
		{
			menuIds = m_Nodes.CreateNodesFromResource(nodesStream, menuStream);
		}

		return menuIds;
	}

	/// <summary>
	/// Method to insert a menu entry to the application manager component.
	/// This method is called by modules that are implementing their own nodes.
	/// </summary>
	public int InsertMenuEntry(object menuEntry)
	{
		if (m_Nodes != null)
		{
			ContextMenuEntry cm = menuEntry as ContextMenuEntry;
			if (cm != null)
			{
				int id = m_Nodes.AddMenuItem(cm);
				return id;
			}
		}
		// -1 if Create did not succeed or the entry is not a ContextMenuEntry.
		return -1;
	}

	/// <summary>
	/// Method to register for a handler for each menu entry.
	/// </summary>
	public void RegisterForMenuEntry(int menuID, object cmdHandler)
	{
		// The first registration for an id wins and later ones are ignored silently. Unregister
		// first to replace a handler.
		if (!m_MenuEntryHandler.ContainsKey(menuID))
		{
			m_MenuEntryHandler.Add(menuID, cmdHandler);
		}
	}


	/// <summary>
	/// Method to remove a menu entry from the application manager component.
	/// </summary>
	public void RemoveMenuEntry(string nodeName, int parentMenuEntry, int menuEntry)
	{
		if (m_Nodes != null)
		{
			m_Nodes.RemoveMenuItem(nodeName, parentMenuEntry, menuEntry);
			// Handlers are keyed by the same id used for RegisterForMenuEntry.
			if (m_MenuEntryHandler.ContainsKey(menuEntry))
			{
				m_MenuEntryHandler.Remove(menuEntry);
			}
		}
	}

	/// <summary>
	/// Method to unregister from a handler for each menu entry.
	/// </summary>
	public void UnregisterFromMenuEntry(int menuID)
	{
		if (m_MenuEntryHandler.ContainsKey(menuID))
		{
			m_MenuEntryHandler.Remove(menuID);
		}
	}

	public string GetSelectedPlatformNode()
	{
		// Requires a successful Create.
		return m_Nodes.GetSelectedNode();
	}
	#endregion

	#region IContextMenuProvider

	/// <summary>
	/// Nimmt die vorhandenen Menübäume in die Kontextmenü-Schnittstelle der Basiskomponente im neuen Format auf
	/// </summary>
	/// <param name="menuEntries"></param>
	/// <param name="callback">callback wird optional verwendet um Wiederverwendug von bestehenden Menübäumen zu gestatten</param>
	public void AddGlobalMenuEntries(XmlDocument menuEntries, IContextMenuInvoke callback)
	{
		// With this as callback, text comes from the XML, the enabled state from native attributes
		// and handlers, and commands go through ExecuteMenuCommand.
		if(callback == null) {
			// if not specified use this callback interface (usefull for HA components)
			callback = this;
		}
		var rootNode = GetRootNode(menuEntries);

		if (rootNode != null)
		{
			foreach (XmlNode child in rootNode.ChildNodes)
			{
				AddMenuEntriesForNode(child, callback);
			}
		}
	}

	public void InvokeMenuCommand(string nodeType, string platformName, long lMenuCommand, long lMenuItemId)
	{
		// Handlers receive the node type as the first and the platform object, possibly null, as
		// the second parameter.
		object dummy1 = nodeType;
		object dummy2 = GetPlatformObject(platformName);

		ExecuteMenuCommand(nodeType, lMenuCommand, lMenuItemId, ref dummy1, ref dummy2, ref dummyParam, ref dummyParam);

		// Fresh object so a handler's ref assignment does not carry over.
		dummyParam = new object();
	}

	public bool GetMenuItemEnabled(object source, string nodeType, string platformName, int menuCommand, int menuItemId)
	{
		// Starts false and is combined with &=. If source is not INavigatorNodes2 the item stays
		// disabled, and a registered handler can only disable, never enable.
		bool enabled = false;
		object item;
		// Get native command attribute
		INavigatorNodes2 devoce_navi = source as INavigatorNodes2;
		if (devoce_navi != null)
		{
			devoce_navi.GetMenuItemAttribute(nodeType, menuItemId, 1 /* ENABLED */, out item);
			// Unboxing throws if the attribute is not a boxed Int32.
			if ((int)item == 0)
			{
				enabled = false;
			}
			else
			{
				enabled = true;
			}
		}


		// check for internal handler
		if (m_MenuEntryHandler.ContainsKey(menuCommand))
		{
			object handler = m_MenuEntryHandler[menuCommand];
			IMenuEntryCallback2 callback;
			if ((callback = handler as IMenuEntryCallback2) != null)
			{
				enabled &= callback.GetMenuItemEnabled(GetPlatformObject(platformName), menuCommand);
			}
		}

		return enabled;
	}

	public string GetMenuItemText(string nodeType, string platformName, int menuCommand, int menuItemId)
	{
		// Null keeps the text from the XML description.
		return null;
	}

	/// <summary>
	/// Ermittelt alle zur Verfügung stehenden Menüstrukturen an Elementen aus dem Kontextmenü
	/// </summary>
	/// <param name="hwNode"></param>
	/// <returns></returns>
	public IDictionary<IContextMenuCallback, XmlDocument> GetMenuItems(IHardwareNode hwNode)
	{
		// Empty when nothing subscribes. The result is a copy, so later changes to e.MenuItems do
		// not affect it.
		IDictionary<IContextMenuCallback, XmlDocument> menus = new Dictionary<IContextMenuCallback, XmlDocument>();
		if (this.MenuItemsRequired != null)
		{
			var e = new MenuRequiredEventArgs(hwNode);
			torneTec.Common.Foundation.Misc.DynamicDelegateInvoker.InvokeEvent(this.MenuItemsRequired, this, e);
			menus = new Dictionary<IContextMenuCallback, XmlDocument>(e.MenuItems);
		}
		return menus;
	}

	/// <summary>
	/// Übergibt initial die angemeldeten Menüelemente (neue API)
	/// </summary>
	public event EventHandler<MenuRequiredEventArgs> MenuItemsRequired;

		#endregion
	}
}
