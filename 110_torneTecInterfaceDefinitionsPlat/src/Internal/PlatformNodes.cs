using System;
using System.Collections.Generic;

namespace torneTec.InterfaceDefinitions.PlatformManagement.Internal
{
    /// <summary>
    /// Filter flags of the navigator: which devices it shows. None and AllEntries show all.
    /// </summary>
    [Flags]
    public enum ActiveFilter
    {
        None = 0,
        InExperiment = 1,
        Connected = 2,
        Online = 4,
        RunningMeasurement = 8,
        AllEntries = None,
        All = None,
    }

    /// <summary>What a node's icon is for.</summary>
    public enum IconPurpose
    {
        TypeIcon,
        StateIcon,
        Membership,
    }

    /// <summary>What part of a node a tooltip is for.</summary>
    public enum ToolTipPurpose
    {
        DeviceSelectionIndicator,
        DeviceStateButton,
        DeviceMembershipToggling,
    }

    /// <summary>The kind of a platform menu item; IPlatformMenuItem.Type holds it as a decimal string.</summary>
    public enum PlatformMenuItemType
    {
        Command = 0,
        Separator = 1,
        Popup = 2,
    }

    /// <summary>
    /// A node of a platform's tree as the navigator shows it; enumerating it gives its children.
    /// </summary>
    public interface IPlatformNode : IEnumerable<IPlatformNode>
    {
        int Id { get; }

        string Type { get; }

        string PlatformName { get; }

        string DisplayText { get; }

        bool? IsExpanded { get; }

        IPlatformNode Parent { get; }

        IEnumerable<IPlatformNode> Children { get; }

        /// <summary>The object the node shows, e.g. the hardware node.</summary>
        object Source { get; }

        /// <summary>The object the property grid shows for the node; null when there is none.</summary>
        object PropertyObject { get; }

        /// <summary>The node's context menu: a forest of IPlatformMenuItem, or null.</summary>
        object ContextMenu { get; }

        /// <summary>The menu offered when files are dropped on the node: a forest of IPlatformMenuItem, or null.</summary>
        object DropContextMenu { get; }

        object GetIcon(IconPurpose purpose);

        string GetToolTip(ToolTipPurpose purpose);

        /// <summary>Whether the node passes the filter.</summary>
        bool IsVisible(ActiveFilter filter);
    }

    /// <summary>
    /// A menu entry of a platform node; enumerating it gives its sub-entries.
    /// </summary>
    public interface IPlatformMenuItem : IEnumerable<IPlatformMenuItem>
    {
        string Type { get; }

        string DisplayText { get; }

        bool Enabled { get; }

        object MenuImage { get; }

        void Invoke(object argument);
    }

    /// <summary>
    /// A platform's tree: its forest of nodes and the node that stands for the whole system.
    /// </summary>
    public interface IPlatformTree
    {
        object Forest { get; }

        object SystemRoot { get; }
    }

    /// <summary>A platform's tree whose nodes carry items of type T.</summary>
    public interface IPlatformTree<T> : IPlatformTree
    {
    }

    /// <summary>
    /// A platform that shows nodes in the navigator.
    /// </summary>
    public interface IPlatformNodes
    {
        IPlatformTree PlatformTree { get; }

        /// <summary>Sorts the children of a node; null keeps their order.</summary>
        Func<IPlatformNode, IEnumerable<IPlatformNode>, IEnumerable<IPlatformNode>> ChildNodesSorter { get; }

        /// <summary>Brings the tree up to the platform's state.</summary>
        void RefreshPlatformTree();
    }

    /// <summary>
    /// Tells that a platform node changed, and whether its children did.
    /// </summary>
    public class UpdatePlatformEventArgs : EventArgs
    {
        public UpdatePlatformEventArgs(IPlatformNode platformNode, bool childrenChanged)
        {
            PlatformNode = platformNode;
            ChildrenChanged = childrenChanged;
        }

        public IPlatformNode PlatformNode { get; }

        public bool ChildrenChanged { get; }
    }
}
