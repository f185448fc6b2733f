namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>
    /// The attributes of a context menu item (1: its state, enabled or not; 3: its command id;
    /// 5: its type, as the menu callers read them) and the id of no item.
    /// </summary>
    public static class MenuDefinitions
    {
        public const int MENUITEM_ILLEGAL = -1;
        public const int ATT_MENU_TEXT = 0;
        public const int ATT_MENU_STATE = 1;
        public const int ATT_MENU_ID = 2;
        public const int ATT_MENU_CMD_ID = 3;
        public const int ATT_MENU_OBJ_GUID = 4;
        public const int ATT_MENU_TYPE = 5;
        public const int ATT_MENU_FLAGS = 6;
        public const int ATT_MENU_ICON = 7;
    }

    /// <summary>The attributes of a navigator node.</summary>
    public enum NODE_ATTRIBUTES
    {
        natText = 1,
        natName,
        natIcon,
        natOverlay,
        natToolTip,
        natFontStyle,
        natFontColor,
    }

    /// <summary>The overlay of a node's icon.</summary>
    public enum NODE_OVERLAY_VALUES
    {
        NONE = 0,
    }

    /// <summary>The state of a menu item.</summary>
    public enum MenuStates
    {
        mnsEnabled = 0,
    }

    /// <summary>The kind of a menu item.</summary>
    public enum MenuTypes
    {
        ctSetCommand = 0,
    }
}
