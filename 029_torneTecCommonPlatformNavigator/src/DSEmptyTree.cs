/*
 * Builds a placeholder navigation tree that holds a single node. Each behaviour of that node is
 * supplied as a delegate that ignores its arguments and returns a fixed value: the default entry
 * text for both display text and tool tip, blank icons, no property object, no context menu, and
 * an expanded state.
 */
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.BasicDataStructures.Property;
using torneTec.Common.Foundation.FundamentalTypes;
using torneTec.Common.PlatformNavigator.Properties;
using torneTec.Common.TreeView;
using torneTec.PlatformManagement.Foundation.PlatformNodes;
using System.Drawing;

namespace torneTec.Common.PlatformNavigator
{
    /// <summary>
    /// The tree topmost node displayed in the navigator's tree 
    /// </summary>
    public sealed class DSEmptyTree
    {
        readonly PlatformTree<object> tree;

        /// <summary>
        /// Returns tree
        /// </summary>
        public PlatformTree<object> Tree { get { return tree; } }

        /// <summary>
        /// Initializes the navigation tree with an empty tree.
        /// </summary>
        public DSEmptyTree()
        {
            // The tree is given this wrapper instance as its constructor argument, and the Tree
            // property exposes it afterwards.
            tree = new PlatformTree<object>(this);
            var node = tree.Add("Empty");
            node.SetDisplayText(
                delegate(object e, InterfaceDefinitions.PlatformManagement.Internal.IPlatformNode o)
                {        
                    return Resources.IDS_DEFAULT_TREE_ENTRY;
                }
            );
            node.SetIcons(
                 delegate(object obj1, InterfaceDefinitions.PlatformManagement.Internal.IPlatformNode node, InterfaceDefinitions.PlatformManagement.Internal.IconPurpose purpose)
                 {
                     // Membership queries get an image-and-text pair, the shape
                     // DSFunctor.PropertyMembership reads, while type and state icon queries get a
                     // plain image.
                     if (purpose == InterfaceDefinitions.PlatformManagement.Internal.IconPurpose.Membership)
                     {
                         return new Pair<Image, string>(Resources.Blank, string.Empty);
                     }
                     return Resources.Blank;
                 }
                );
            node.SetPropertyObject(
                delegate(object e, InterfaceDefinitions.PlatformManagement.Internal.IPlatformNode o)
                {
                    // no extensibiliy available
                    return null;
                }
                );
            // Returning true asks for the placeholder to be shown open, whatever its depth in the
            // tree.
            node.SetIsExpanded(
                delegate(object e, InterfaceDefinitions.PlatformManagement.Internal.IPlatformNode o)
                {
                    return true;
                }
                );
            node.SetContextMenu(
                delegate(object e, InterfaceDefinitions.PlatformManagement.Internal.IPlatformNode o)
                {
                    // Null means no context menu is offered for the placeholder.
                    return null;
                }
                );
            node.SetToolTip(
                delegate(object e, InterfaceDefinitions.PlatformManagement.Internal.IPlatformNode o,InterfaceDefinitions.PlatformManagement.Internal.ToolTipPurpose p)
                {                    
                    // The tool tip repeats the display text for every tool-tip purpose.
                    return Resources.IDS_DEFAULT_TREE_ENTRY;
                }
            );

        }
    }
}
