using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces;

namespace torneTec.InterfaceDefinitions.PlatformManagement.Internal
{
    /// <summary>
    /// A provider of global context menu entries: the context menu provider asks it, by node type,
    /// platform, menu command and menu item id, whether an entry is enabled, its text, and runs it.
    /// </summary>
    public interface IContextMenuInvoke
    {
        bool GetMenuItemEnabled(object source, string nodeType, string platformName, int menuCommand, int menuItemId);

        string GetMenuItemText(string nodeType, string platformName, int menuCommand, int menuItemId);

        void InvokeMenuCommand(string nodeType, string platformName, long lMenuCommand, long lMenuItemId);
    }

    /// <summary>A global context menu entry provider that also gives the entries' icons.</summary>
    public interface IContextMenuInvoke2 : IContextMenuInvoke
    {
        int GetMenuItemIcon(string nodeType, string platformName, int menuCommand, int menuItemId);
    }

    /// <summary>A provider of menu entries for hardware nodes, asked by source object and command id.</summary>
    public interface IContextMenuCallback
    {
        bool GetMenuItemEnabled(object source, int commandId);

        bool GetMenuItemVisible(object source, int commandId);

        string GetMenuItemText(object source, int commandId);

        int GetMenuItemImage(object source, int commandId);

        object InvokeMenuCommand(object source, int commandId);
    }

    /// <summary>A handler of the menu entries it registered for.</summary>
    public interface IMenuEntryCallback
    {
        void HandleMenuEntry(object navigatorObject, string selectedNode, int menuId, int menuCommand, ref object param1, ref object param2, ref object param3, ref object param4);

        void GetMenuEntryState(object navigatorObject, string selectedNode, ref int menuItemId);
    }

    /// <summary>A handler of platform menu commands, asked per platform.</summary>
    public interface IMenuEntryCallback2
    {
        bool GetMenuItemEnabled(IPlatformObject platform, int menuCommand);

        bool GetMenuItemVisible(IPlatformObject platform, int menuCommand);

        string GetMenuItemText(IPlatformObject platform, int menuCommand);

        /// <summary>Menu commands every platform offers.</summary>
        public enum MenuCommand
        {
            /// <summary>Set the feature parameters of the whole platform (its properties).</summary>
            mcsGlobalSetFeatureParameters = 16,
        }
    }

    /// <summary>
    /// The context menu provider: global entries from menu XML
    /// (&lt;Nodes&gt;&lt;NodeType&gt;&lt;MENUITEM&gt;&lt;Type/&gt;&lt;Text/&gt;&lt;State/&gt;&lt;CmdID/&gt;&lt;IconID/&gt;&lt;Index/&gt;...).
    /// </summary>
    public interface IContextMenuProvider2
    {
        void AddGlobalMenuEntries(XmlDocument menuEntries, IContextMenuInvoke callback);

        /// <summary>The name of the navigator node selected when the context menu opened.</summary>
        string GetSelectedPlatformNode();
    }

    /// <summary>Asks the menu entry providers for the menu entries of a hardware node.</summary>
    public interface IProvideMenu
    {
        IDictionary<IContextMenuCallback, XmlDocument> GetMenuItems(IHardwareNode hwNode);

        event EventHandler<MenuRequiredEventArgs> MenuItemsRequired;
    }

    /// <summary>The menu entries of a hardware node, collected from the providers: menu XML per provider.</summary>
    public class MenuRequiredEventArgs : EventArgs
    {
        public MenuRequiredEventArgs(IHardwareNode hardwareNode)
        {
            HardwareNode = hardwareNode;
        }

        public IHardwareNode HardwareNode { get; }

        public IDictionary<IContextMenuCallback, XmlDocument> MenuItems { get; } = new Dictionary<IContextMenuCallback, XmlDocument>();
    }
}

namespace torneTec.InterfaceDefinitions.PlatformManagement.Internal
{
    /// <summary>The context menu of a platform node, known by its id.</summary>
    public interface IContextMenu
    {
        string Id { get; }
    }

    /// <summary>A menu entry with its place among its siblings.</summary>
    public interface IPlatformMenuItem2 : IPlatformMenuItem
    {
        int Index { get; set; }
    }

    /// <summary>The command of a context menu entry, as given by the menu XML's CmdID (a number).</summary>
    public enum PlatformContextMenuCommandID
    {
        None = 0,
    }
}
