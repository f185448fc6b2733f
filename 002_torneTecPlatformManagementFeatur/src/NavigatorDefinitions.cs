namespace torneTec.PlatformManagement.FeatureProvider
{
    /// <summary>The attributes of a context menu item and the id of no item.</summary>
    public static class MenuDefinitions
    {
        public const int MENUITEM_ILLEGAL = -1;
        public const int ATT_MENU_TEXT = 1;
        public const int ATT_MENU_STATE = 2;
        public const int ATT_MENU_ID = 3;
        public const int ATT_MENU_TYPE = 4;
        public const int ATT_MENU_OBJ_GUID = 5;
        public const int ATT_MENU_CMD_ID = 6;
        public const int ATT_MENU_FLAGS = 7;
        public const int ATT_MENU_ICON = 8;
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
