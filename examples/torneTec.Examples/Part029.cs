using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PlatformStandIn;
using torneTec.Common.PlatformNavigator;
using torneTec.Common.TreeView;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the host's part for 029 (needs a display, e.g. xvfb-run): opens a host window, creates
    /// the platform navigator in it with the given columns, adds the platforms of the XML file
    /// (stand-in platforms), prints the tree, selects a node, runs a filter chosen in the filter
    /// dialog, opens the context menu and drops files on a node.
    /// `029 PLATFORMS.xml [COLUMNS] [SELECT-TEXT] [FILTER...]`, e.g.
    /// `029 examples/029/platforms.xml 13 "DS6001 Processor Board" dsOnlineDevices`.
    /// </summary>
    public static class Part029
    {
        public static int Run(string[] args)
        {
            var platforms = Platform.Load(args[0]);
            long columns = args.Length > 1 ? long.Parse(args[1]) : 1;
            using (var host = new Form { Text = "Platforms", Width = 500, Height = 400 })
            {
                var drops = new List<string>();
                var navigator = CreateNavigator(host, platforms, columns, (node, files) => drops.Add(node.DisplayText + " <- " + string.Join(",", files)));
                navigator.SelectionChanged += (s, e) => Console.WriteLine("selection changed: " + Text(e.LastSelectedNode) + " -> " + Text(e.NewSelectedNode));
                navigator.AddNodes(platforms);
                var tree = TreeOf(host);
                Console.WriteLine("columns: " + string.Join(", ", tree.Columns.Select(TreeView<object>.Caption)));
                Print(tree);

                if (args.Length > 2)
                {
                    var node = FindNode(tree, args[2]);
                    navigator.SelectNode(node);
                    Console.WriteLine("selected: " + navigator.SelectedNode()?.DisplayText);
                    var menu = ContextMenu(tree);
                    Console.WriteLine("context menu: " + string.Join(" | ", menu.Items.Cast<ToolStripItem>().Select(i => i is ToolStripSeparator ? "-" : i.Text)));
                    Console.WriteLine("tooltip: " + node.GetToolTip(ToolTipPurpose.DeviceSelectionIndicator));
                    Drop(tree, node, new[] { "app.sdf" });
                    Console.WriteLine("dropped: " + string.Join("; ", drops));
                }

                if (args.Length > 3)
                {
                    ChooseFilter(tree, args.Skip(3).ToArray());
                    Console.WriteLine("filtered (" + string.Join(", ", args.Skip(3)) + "):");
                    Print(tree);
                }

                navigator.Dispose();
            }

            return 0;
        }

        /// <summary>Creates the navigator in the host window as the navigator pane does.</summary>
        public static PlatformNavigatorController CreateNavigator(Form host, IList<Platform> platforms, long columns, Action<IPlatformNode, string[]> dropOn)
        {
            var navigator = new PlatformNavigatorController(dropOn);
            navigator.PlatformObjectGetter = name => platforms.FirstOrDefault(p => p.PoName == name);
            navigator.AllowColumnMove(true);
            navigator.SetVisibleColumns(columns);
            navigator.Create(host.Handle);
            navigator.SetContentSize(host.ClientSize.Width, host.ClientSize.Height);
            navigator.SetTreeListStyle("Explorer");
            navigator.SetDefaultContextMenuEntry("Properties");
            host.Show();
            return navigator;
        }

        /// <summary>The tree view the navigator placed in the host window.</summary>
        public static TreeView<object> TreeOf(Control host)
        {
            foreach (Control c in host.Controls)
            {
                var tree = c as TreeView<object> ?? TreeOf(c);
                if (tree != null)
                    return tree;
            }

            return null;
        }

        /// <summary>The platform node shown with the given text.</summary>
        public static IPlatformNode FindNode(TreeView<object> tree, string text)
        {
            return All(tree.Nodes).Select(n => Node(n.Tag)).FirstOrDefault(p => p != null && p.DisplayText == text);
        }

        /// <summary>The lines of the tree: indented texts, then the other columns' cells.</summary>
        public static List<string> Lines(TreeView<object> tree)
        {
            var lines = new List<string>();
            foreach (var n in All(tree.Nodes))
            {
                var cells = tree.Columns.Skip(1).Select(c => tree.CellValue(n.Tag, c) is System.Drawing.Image ? "[icon]" : tree.CellText(n.Tag, c) ?? "");
                lines.Add(new string(' ', 2 * n.Level) + n.Text + (tree.Columns.Count() > 1 ? " | " + string.Join(" | ", cells) : ""));
            }

            return lines;
        }

        /// <summary>The context menu the user gets on a right click on the selected node.</summary>
        public static ContextMenuStrip ContextMenu(TreeView<object> tree)
        {
            var node = tree.SelectedNode;
            var at = node == null ? new System.Drawing.Point(1, 1) : new System.Drawing.Point(node.Bounds.Left + 2, node.Bounds.Top + 2);
            return tree.ViewController.ContextMenu(tree, tree.CreateEventArgs(new MouseEventArgs(MouseButtons.Right, 1, at.X, at.Y, 0), at));
        }

        /// <summary>Drags files over the node and drops them with the left mouse button.</summary>
        public static void Drop(TreeView<object> tree, IPlatformNode node, string[] files)
        {
            var treeNode = All(tree.Nodes).First(n => Node(n.Tag) == node);
            var at = new System.Drawing.Point(treeNode.Bounds.Left + 2, treeNode.Bounds.Top + 2);
            var screen = tree.PointToScreen(at);
            var data = new DataObject(DataFormats.FileDrop, files);
            var over = new DragEventArgs(data, 1, screen.X, screen.Y, DragDropEffects.Copy, DragDropEffects.None);
            tree.ViewControllerDragDrop.DragOver(tree, tree.CreateEventArgs(over, at));
            if (over.Effect == DragDropEffects.Copy)
            {
                tree.ViewControllerDragDrop.DragDrop(tree, tree.CreateEventArgs(new DragEventArgs(data, 0, screen.X, screen.Y, DragDropEffects.Copy, DragDropEffects.Copy), at));
            }
        }

        /// <summary>Opens the filter dialog from the context menu, checks the named boxes and presses OK.</summary>
        public static void ChooseFilter(TreeView<object> tree, params string[] checkBoxNames)
        {
            EventHandler answer = null;
            answer = (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<TreeFilter>().FirstOrDefault();
                if (dialog == null || !dialog.Visible)
                    return;
                Application.Idle -= answer;
                foreach (var name in checkBoxNames)
                    ((CheckBox)dialog.Controls.Find(name, true)[0]).Checked = true;
                ((Button)dialog.Controls.Find("dsOK", true)[0]).PerformClick();
            };
            Application.Idle += answer;
            var item = ContextMenu(tree).Items.Find("contextMenuFilter", false)[0];
            item.PerformClick();
        }

        private static void Print(TreeView<object> tree)
        {
            foreach (var line in Lines(tree))
                Console.WriteLine(line);
        }

        private static IEnumerable<TreeNode> All(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                yield return n;
                foreach (var c in All(n.Nodes))
                    yield return c;
            }
        }

        private static IPlatformNode Node(object item)
        {
            return item as IPlatformNode ?? (item as IEnumerable<object>)?.OfType<IPlatformNode>().FirstOrDefault();
        }

        private static string Text(object item)
        {
            return Node(item)?.DisplayText ?? "(none)";
        }
    }
}
