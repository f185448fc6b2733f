namespace torneTec.PlatformManagement.FeatureProvider
{
	using System.Collections.Generic;

	/// <summary>
	/// This class represents a contextmenu entry.
	/// </summary>
	public class PlatformMenuItem
	{
		// these attributes define the menu item that is being displayed on this node
		private string myMenuText;				//< net change: text of the menu item (replaces LPCWSTR* Attribute)
		private int myMenuState;			//< state of menu item (enabled/disabled/checked...)
		private int myMenuType;				//< state of menu item (normal, separator,...)
		private int myMenuId;					//< the identification of the menu item
		private string myMenuStringId;
		private string myObjectGuid;			//< (only if menu item is a property page)
		/// <summary>Command identifier that is passed to the callback</summary>
		private int myCommandId;
		private int myMenuIcon;				//< net change: icon if this menu item: replaces bitmap that old version provided

		private MenuItemVisibleAttribute myVisibleAttribute;

		private PlatformMenuItem myParent;
		/// <summary>
		/// Children are keyed by MenuId, so two children may not share an id; Dictionary.Add throws
		/// on a duplicate.
		/// </summary>
		private Dictionary<int, PlatformMenuItem> myIdToChildMenu;				//< to create a tree of menu entries

		/// <summary>Default Constructor</summary>
		public PlatformMenuItem()
		{
			myMenuText = "";  
			// A new item starts in state 1 with an illegal id until one is assigned.
			myMenuState = 1;
			myMenuId = MenuDefinitions.MENUITEM_ILLEGAL;
			myMenuStringId = "";
			myObjectGuid = "";
			myMenuIcon = -1;  
            myVisibleAttribute = MenuItemVisibleAttribute.miaNone;
			myIdToChildMenu = new Dictionary<int, PlatformMenuItem>();
        }

		public string MenuText
		{
			get 
			{ 
				return myMenuText; 
			}
            set
            { 
                myMenuText = value; 
            }
		}

		public int MenuType
		{
			get 
			{ 
				return myMenuType; 
			}
            set 
            { 
                myMenuType = value; 
            }
		}

		public int MenuIcon
		{
			get 
			{ 
				return myMenuIcon; 
			}
            set 
            { 
                myMenuIcon = value; 
            }
		}

		public int MenuId
		{
			get 
			{ 
				return myMenuId; 
			}
            set 
            { 
                myMenuId = value; 
            }
		}

		public int MenuState
		{
			get 
			{ 
				return myMenuState; 
			}
            set 
            { 
                myMenuState = value; 
            }
		}

		/// <summary>Resource id of the menu text; setting it loads the localized text from the resources.</summary>
		public string StringId
		{
			get
			{
				return myMenuStringId;
			}
			set
			{
				string displayString = "";
				myMenuStringId = value;
				// ResourceManager.GetString throws on a null name and returns null for an unknown
				// one; in the second case the current MenuText is kept.
				displayString = Properties.Resources.ResourceManager.GetString(value);
				if (displayString != null)
				{
					myMenuText = displayString;
				}
			}
		}

		public string ObjectGuid
		{
			get 
			{ 
				return myObjectGuid;  
			}
            set 
            {
                myObjectGuid = value; 
            }
		}

		public int CommandId
		{
			get 
			{ 
				return myCommandId; 
			}
            set 
            { 
                myCommandId = value; 
            }
		}

		public MenuItemVisibleAttribute VisibleAttribute
		{
			get 
			{ 
				return myVisibleAttribute; 
			}
            set 
            { 
                myVisibleAttribute = value; 
            }
		}

        /// <summary>Method to retrieve a context menu items attribute.</summary>
		/// <param name="attribute">Attribute of the menu item</param>
		/// <returns>Variant containing requested attribute data</returns>
		public object GetAttribute(int attribute)
		{
			object attributes = null;
			switch (attribute)
			{
				case MenuDefinitions.ATT_MENU_TEXT:
					attributes = myMenuText; 
					break;

				case MenuDefinitions.ATT_MENU_STATE:
					attributes = myMenuState; 
					break;

				case MenuDefinitions.ATT_MENU_ID:
					attributes = myMenuId; 
					break;

				case MenuDefinitions.ATT_MENU_TYPE:
					attributes = myMenuType; 
					break;	

				case MenuDefinitions.ATT_MENU_OBJ_GUID:
					attributes = myObjectGuid; 
					break;	

				case MenuDefinitions.ATT_MENU_CMD_ID:
					attributes = myCommandId;
					break;

				case MenuDefinitions.ATT_MENU_FLAGS:
					  // Flags are not stored, so reading them always gives 0.
					  attributes = 0;
					break;

				case MenuDefinitions.ATT_MENU_ICON:
					attributes = myMenuIcon;
					break;
			}
			return attributes;
		}

		/// <summary>Method to set a context menu items attribute.</summary>
		/// <param name="attribute">Attribute of the menu item</param>
		/// <param name="vaValue">Variant containing attribute data</param>
		public void SetAttribute(long attribute, object vaValue)
		{
			if(vaValue != null)
			{
				switch (attribute)
				{
					case MenuDefinitions.ATT_MENU_TEXT:
						// A value that is not a string sets the text to null, where it does not
						// throw.
						myMenuText = vaValue as string;
						break;

					case MenuDefinitions.ATT_MENU_STATE:
						// These unboxing casts throw InvalidCastException unless the value is a
						// boxed int; a long does not pass.
						myMenuState = (int)vaValue;
						break;

					case MenuDefinitions.ATT_MENU_ID:
						// is never changed
						break;

					case MenuDefinitions.ATT_MENU_TYPE:
						myMenuType = (int)vaValue;
						break;

					case MenuDefinitions.ATT_MENU_OBJ_GUID:
						myObjectGuid = vaValue as string;
						break;

					case MenuDefinitions.ATT_MENU_CMD_ID:
						myCommandId = (int)vaValue;
						break;

					case MenuDefinitions.ATT_MENU_FLAGS:
						break;

					case MenuDefinitions.ATT_MENU_ICON:
						myMenuIcon = (int)vaValue;
						break;

					default:
						break;
				}
			}
		}

		/// <summary>Adds a child menu entry.</summary>
		/// <param name="child">child to be added</param>
		public void AddChild(PlatformMenuItem child)
		{
			if (child != null)
			{
				child.myParent = this;
				// Set the MenuId before adding the child; the key is taken at this moment and does
				// not follow later changes.
				myIdToChildMenu.Add(child.MenuId, child);
			}
		}

        /// <summary>Remove menu entry.</summary>
		/// <param name="menuId">id of the entry to be removed</param>
        public void RemoveChild(int menuId)
        {
			// Only direct children are removed; ids that sit deeper in the tree stay where they
			// are.
			myIdToChildMenu.Remove(menuId);
        }

		/// <summary>Gets a child menu entry by its id.</summary>
		/// <param name="id">id of a child menu item</param>
		/// <returns>the child or null if there is no such child</returns>
		public PlatformMenuItem GetChild(int id)
		{
			if (myIdToChildMenu.ContainsKey(id))
			{
				return myIdToChildMenu[id];
			}
			else
			{
				foreach (PlatformMenuItem child in myIdToChildMenu.Values)
				{
					if (child.GetChild(id) != null)
					{
						// The id is searched through the whole subtree, depth first, and the
						// search runs twice for the match that is found.
						return child.GetChild(id);
					}
				}
				return null;
			}
		}

		/// <summary>Gets number of menu child items.</summary>
		/// <returns>number of child items</returns>
		public int MenuItemCount
		{
			get
			{
				return myIdToChildMenu.Count;
			}
		}

        /// <summary>Method to get the next submenu item.</summary>
        /// <param name="menuId">id of the current submenu item; returns the id of the next one</param>
		public void GetSubmenu(ref int menuId)
		{
			int lastId = -1;
            long i = 0;
			if (myIdToChildMenu.Count > 0)
			{
				lastId = menuId;
				do
				{
					lastId++;
					// Cleared on each pass, so if the scan runs out the result is
					// MENUITEM_ILLEGAL.
					menuId = MenuDefinitions.MENUITEM_ILLEGAL;
					if (!IsChildMenu(ref lastId))
					{
						i++;
					}
                    else
                    {
                        menuId = lastId;
                    }
				} while (i < 50 && MenuDefinitions.MENUITEM_ILLEGAL == menuId);
			}
			else
			{
				menuId = MenuDefinitions.MENUITEM_ILLEGAL;
			}
		}

		public void GetFirstSubmenu(out int menuId)
		{
			menuId = MenuDefinitions.MENUITEM_ILLEGAL;
			if (myIdToChildMenu.Count > 0)
			{
				// Dictionary enumeration order follows insertion only while nothing has been
				// removed; after a removal the "first" child may not be the lowest id.
				Dictionary<int, PlatformMenuItem>.Enumerator childEnum = myIdToChildMenu.GetEnumerator();
				childEnum.MoveNext();
				menuId = childEnum.Current.Key;
			}
		}


		/// <summary>Proves if a menu entry is a child of this menu.</summary>
		/// <param name="menuId">id of entry to be proofed</param>
		/// <returns>true if id belongs to a child, false else</returns>
		public bool IsChildMenu(ref int menuId)
		{
			if (myIdToChildMenu.Count == 0)
			{
				// When a node has no children, the caller's id is overwritten with the illegal
				// marker.
				menuId = MenuDefinitions.MENUITEM_ILLEGAL;
			}
			else
			{
				if (myIdToChildMenu.ContainsKey(menuId))
				{
					return true;
				}
                else
                {
                    foreach (int currentMenuId in myIdToChildMenu.Keys)
                    {
                        // A copy is passed down so that a leaf child cannot reset the id being
                        // searched.
                        int newMenuId = menuId;
                        if (myIdToChildMenu[currentMenuId].IsChildMenu(ref newMenuId))
                        {
                            return true;
                        }
                    }
                }
			}
			return false;
		}
        public void GetParentMenuId(ref int menuId)
        {
            if (null != myParent)
            {
                menuId = myParent.myMenuId;
            }
            else
            {
                menuId = torneTec.PlatformManagement.FeatureProvider.MenuDefinitions.MENUITEM_ILLEGAL;
            }
        }

	}
}
