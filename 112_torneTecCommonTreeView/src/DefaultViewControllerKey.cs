using System.Diagnostics;
using System.Windows.Forms;
using torneTec.Common.Foundation.GUIInterfaces;

namespace torneTec.Common.TreeView
{
    /// <summary>
    /// The keys every tree view knows: '+' expands the focused node, '-' collapses it, '*'
    /// expands it with everything below. The name tells the caller in the trace.
    /// </summary>
    public static class DefaultViewControllerKey<T>
    {
        public static void DefaultKeyDownEventHandler(object sender, ViewControllerEventArgs eA, string name)
        {
            var tree = sender as TreeView<T>;
            var e = eA.OriginalEventArgs as KeyEventArgs;
            if (tree == null || e == null || e.Handled || tree.SelectedNode == null)
            {
                return;
            }

            switch (e.KeyCode)
            {
                case Keys.Add:
                    tree.SelectedNode.Expand();
                    break;
                case Keys.Subtract:
                    tree.SelectedNode.Collapse(false);
                    break;
                case Keys.Multiply:
                    tree.SelectedNode.ExpandAll();
                    break;
                default:
                    return;
            }

            Trace.WriteLine(name + ": " + e.KeyCode);
            e.Handled = true;
        }

        /// <summary>Keeps the tree's type-ahead search from seeing the keys KeyDown used.</summary>
        public static void DefaultKeyPressEventHandler(object sender, ViewControllerEventArgs eA, string name)
        {
            var e = eA.OriginalEventArgs as KeyPressEventArgs;
            if (e != null && (e.KeyChar == '+' || e.KeyChar == '-' || e.KeyChar == '*'))
            {
                e.Handled = true;
            }
        }

        /// <summary>Ctrl+Home takes the focus back to the first node.</summary>
        public static void DefaultKeyUpEventHandler(object sender, ViewControllerEventArgs eA, string name)
        {
            var tree = sender as TreeView<T>;
            var e = eA.OriginalEventArgs as KeyEventArgs;
            if (tree != null && e != null && !e.Handled && e.KeyCode == Keys.Home && e.Control && tree.Nodes.Count > 0)
            {
                tree.SelectedNode = tree.Nodes[0];
                e.Handled = true;
            }
        }
    }
}
