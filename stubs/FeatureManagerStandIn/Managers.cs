// Stand-in for the desktop application's command, menu and toolbar managers: command ids routed
// to their targets, menu resources and toolbars kept as the providers add them.
using System;
using System.Collections.Generic;
using torneTec.InterfaceDefinitions.PlatformManagement;

namespace FeatureManagerStandIn
{
    public class CommandManager : ICommandManager
    {
        private readonly Dictionary<int, IXDeskCommand> targets = new Dictionary<int, IXDeskCommand>();

        public IEnumerable<int> RegisteredCommands => targets.Keys;

        public void Register(CommandId commandId, IXDeskCommand target)
        {
            targets[(int)commandId] = target;
        }

        public void Unregister(CommandId commandId, IXDeskCommand target)
        {
            if (targets.TryGetValue((int)commandId, out var registered) && registered == target)
            {
                targets.Remove((int)commandId);
            }
        }

        /// <summary>The user chose the command: its target runs it. False when no target has it.</summary>
        public bool Execute(int commandId)
        {
            if (!targets.TryGetValue(commandId, out var target))
            {
                return false;
            }

            target.OnCommand(commandId);
            return true;
        }

        /// <summary>How the command shows (enabled, checked, text), as its target tells.</summary>
        public Tuple<bool, int, string> GetState(int commandId)
        {
            if (!targets.TryGetValue(commandId, out var target))
            {
                return null;
            }

            target.OnUpdateCommandUi(commandId, out bool enable, out int check, out bool radio, out string text);
            return Tuple.Create(enable, check, text);
        }
    }

    public class MenuManager : IMenuManager
    {
        /// <summary>The menu resources added as menus of their own.</summary>
        public List<int> AddedMenus { get; } = new List<int>();

        /// <summary>The menu resources merged into the host's menus of the same name.</summary>
        public List<int> MergedMenus { get; } = new List<int>();

        public void AddMenuResource(int menuId)
        {
            AddedMenus.Add(menuId);
        }

        public void MergeMenuResource(int menuId)
        {
            MergedMenus.Add(menuId);
        }
    }

    public class ToolbarManager : IToolbarManager, IToolbarResource2
    {
        /// <summary>The toolbars by id with their title id.</summary>
        public Dictionary<int, int> Toolbars { get; } = new Dictionary<int, int>();

        /// <summary>The combo boxes by id with their items and selected item.</summary>
        public Dictionary<int, List<string>> ComboBoxes { get; } = new Dictionary<int, List<string>>();

        public Dictionary<int, string> SelectedItems { get; } = new Dictionary<int, string>();

        /// <summary>The split buttons by button id with the id of their menu.</summary>
        public Dictionary<int, int> SplitButtons { get; } = new Dictionary<int, int>();

        public void AddToolbarResource(int toolbarId, int titleId, object buttonResource, Guid toolbarGuid)
        {
            Toolbars[toolbarId] = titleId;
        }

        public void AddToolbarResource2(int toolbarId, int titleId)
        {
            Toolbars[toolbarId] = titleId;
        }

        public void AddSplitButton(Guid toolbarGuid, int buttonId, int menuId)
        {
            SplitButtons[buttonId] = menuId;
        }

        public void AddComboBox(int id, string title, int width, bool editable, string[] items)
        {
            ComboBoxes[id] = new List<string>(items ?? new string[0]);
        }

        public void SetComboBoxItems(int id, string[] items, string selected)
        {
            ComboBoxes[id] = new List<string>(items);
            SelectedItems[id] = selected;
        }

        public void AddComboBoxItem(int id, string item) => Items(id).Add(item);

        public void RemoveComboBoxItem(int id, string item) => Items(id).Remove(item);

        public bool ComboBoxContains(int id, string item) => Items(id).Contains(item);

        public void GetComboBoxItemCount(int id, out int count) => count = Items(id).Count;

        public bool SetSelectedComboBoxItem(int id, string item)
        {
            if (!Items(id).Contains(item))
            {
                return false;
            }

            SelectedItems[id] = item;
            return true;
        }

        public void GetSelectedComboBoxItem(int id, out string item) => SelectedItems.TryGetValue(id, out item);

        private List<string> Items(int id)
        {
            if (!ComboBoxes.TryGetValue(id, out var items))
            {
                items = ComboBoxes[id] = new List<string>();
            }

            return items;
        }
    }
}
