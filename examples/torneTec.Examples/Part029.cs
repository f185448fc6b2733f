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
    /// (stand-in platforms), prints the tree, selects a node, opens its context menu, drops a file
    /// on it and runs a filter chosen in the filter dialog.
    /// `029 PLATFORMS.xml [COLUMNS] [SELECT-TEXT] [FILTER-CHECKBOX...]`, e.g.
    /// `029 examples/029/platforms.xml 13 "DS6001 Processor Board" dsOnlineDevices`.
    /// </summary>
    public static class Part029
    {
        public static int Run(string[] args)
        {
            var platforms = Platform.Load(args[0]);
            long columns = args.Length > 1 ? long.Parse(args[1]) : 1;
            using (var session = new Session(platforms, columns))
            {
                session.Navigator.SelectionChanged += (s, e) => Console.WriteLine("selection changed: " + Text(e.LastSelectedNode) + " -> " + Text(e.NewSelectedNode));
                session.Navigator.AddNodes(platforms);
                Console.WriteLine("columns: " + string.Join(", ", session.Columns()));
                session.Lines().ForEach(Console.WriteLine);

                if (args.Length > 2)
                {
                    session.Navigator.SelectNode(session.FindNode(args[2]));
                    Console.WriteLine("selected: " + session.Navigator.SelectedNode()?.DisplayText);
                    Console.WriteLine("context menu: " + string.Join(" | ", session.ContextMenu()));
                    Console.WriteLine("tooltip: " + session.ToolTip(args[2]));
                    session.Drop(args[2], "app.sdf");
                    Console.WriteLine("dropped: " + string.Join("; ", session.Drops));
                }

                if (args.Length > 3)
                {
                    session.ChooseFilter(args.Skip(3).ToArray());
                    Console.WriteLine("filtered (" + string.Join(", ", args.Skip(3)) + "):");
                    session.Lines().ForEach(Console.WriteLine);
                }
            }

            return 0;
        }

        /// <summary>
        /// A host window with the navigator in it, created as the navigator pane does, and the user's
        /// input on the tree (right click, double click, pointing, file drops, the filter dialog).
        /// </summary>
        public sealed class Session : IDisposable
        {
            private readonly Form host = new Form { Text = "Platforms", Width = 500, Height = 400 };
            private readonly TreeView<object> tree;

            public Session(IList<Platform> platforms, long columns)
            {
                Navigator = new PlatformNavigatorController((node, files) => Drops.Add(node.DisplayText + " <- " + string.Join(",", files)));
                Navigator.PlatformObjectGetter = name => platforms.FirstOrDefault(p => p.PoName == name);
                Navigator.AllowColumnMove(true);
                Navigator.SetVisibleColumns(columns);
                Navigator.Create(host.Handle);
                Navigator.SetContentSize(host.ClientSize.Width, host.ClientSize.Height);
                Navigator.SetTreeListStyle("Explorer");
                Navigator.SetDefaultContextMenuEntry("Properties");
                host.Show();
                tree = TreeOf(host);
            }

            public PlatformNavigatorController Navigator { get; }

            /// <summary>The files dropped, as "node &lt;- files".</summary>
            public List<string> Drops { get; } = new List<string>();

            public void Dispose()
            {
                Navigator.Dispose();
                host.Dispose();
            }

            public List<string> Columns()
            {
                return tree.Columns.Select(TreeView<object>.Caption).ToList();
            }

            /// <summary>The lines of the tree: indented texts, then the other columns' cells.</summary>
            public List<string> Lines()
            {
                var lines = new List<string>();
                foreach (var n in All(tree.Nodes))
                {
                    var cells = tree.Columns.Skip(1).Select(c => tree.CellValue(n.Tag, c) is System.Drawing.Image ? "[icon]" : tree.CellText(n.Tag, c) ?? "");
                    lines.Add(new string(' ', 2 * n.Level) + n.Text + (tree.Columns.Count() > 1 ? " | " + string.Join(" | ", cells) : ""));
                }

                return lines;
            }

            public string SelectedText => tree.SelectedNode?.Text;

            /// <summary>The platform node shown with the given text.</summary>
            public IPlatformNode FindNode(string text)
            {
                return All(tree.Nodes).Select(n => Node(n.Tag)).FirstOrDefault(p => p != null && p.DisplayText == text);
            }

            /// <summary>The entries of the context menu the user gets on a right click on the selected node ("-" a separator).</summary>
            public List<string> ContextMenu()
            {
                return Menu().Items.Cast<ToolStripItem>().Select(i => i is ToolStripSeparator ? "-" : i.Text).ToList();
            }

            /// <summary>The tooltip when pointing at the text of the node.</summary>
            public string ToolTip(string text)
            {
                var at = At(text);
                return tree.ViewController.ToolTip(tree, tree.CreateEventArgs(new MouseEventArgs(MouseButtons.None, 0, at.X, at.Y, 0), at))?.Text;
            }

            public void DoubleClick(string text)
            {
                var at = At(text);
                tree.ViewController.DoubleClick(tree, tree.CreateEventArgs(new MouseEventArgs(MouseButtons.Left, 2, at.X, at.Y, 0), at));
            }

            /// <summary>Drags files over the node and drops them with the left mouse button.</summary>
            public void Drop(string text, params string[] files)
            {
                var at = At(text);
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
            public void ChooseFilter(params string[] checkBoxNames)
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
                Menu().Items.Find("contextMenuFilter", false)[0].PerformClick();
            }

            private ContextMenuStrip Menu()
            {
                var node = tree.SelectedNode;
                var at = node == null ? new System.Drawing.Point(1, 1) : new System.Drawing.Point(node.Bounds.Left + 2, node.Bounds.Top + 2);
                return tree.ViewController.ContextMenu(tree, tree.CreateEventArgs(new MouseEventArgs(MouseButtons.Right, 1, at.X, at.Y, 0), at));
            }

            private System.Drawing.Point At(string text)
            {
                var n = All(tree.Nodes).First(t => t.Text == text);
                return new System.Drawing.Point(n.Bounds.Left + n.Bounds.Width / 2, n.Bounds.Top + n.Bounds.Height / 2);
            }

            private static TreeView<object> TreeOf(Control host)
            {
                foreach (Control c in host.Controls)
                {
                    var found = c as TreeView<object> ?? TreeOf(c);
                    if (found != null)
                        return found;
                }

                return null;
            }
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
