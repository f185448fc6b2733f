using torneTec.Common.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace torneTec.DM.Controls
{
    /// <summary>
    /// Interaction logic for VersionTreeVisualizer.xaml
    /// </summary>
    public partial class VersionTreeVisualizer : UserControl
    {
        /// <summary>
        /// Defines the <see cref="DefaultBackgroundColor"/> property.
        /// </summary>
        public static readonly DependencyProperty DefaultBackgroundColorProperty = DependencyProperty.RegisterAttached("DefaultBackgroundColor", typeof(Brush), typeof(VersionTreeVisualizer), new PropertyMetadata(Brushes.Bisque));

        /// <summary>
        /// Defines the <see cref="DefaultHeadBackgroundColor"/> property.
        /// </summary>
        public static readonly DependencyProperty DefaultHeadBackgroundColorProperty = DependencyProperty.RegisterAttached("DefaultHeadBackgroundColor", typeof(Brush), typeof(VersionTreeVisualizer), new PropertyMetadata(Brushes.BurlyWood));

        /// <summary>
        /// Defines the <see cref="NodeHeight"/> property.
        /// </summary>
        public static readonly DependencyProperty NodeHeightProperty = DependencyProperty.RegisterAttached("NodeHeight", typeof(int), typeof(VersionTreeVisualizer), new PropertyMetadata(30));

        /// <summary>
        /// Defines the <see cref="NodeOffsetX"/> property.
        /// </summary>
        public static readonly DependencyProperty NodeOffsetXProperty = DependencyProperty.RegisterAttached("NodeOffsetX", typeof(int), typeof(VersionTreeVisualizer), new PropertyMetadata(80));

        /// <summary>
        /// Defines the <see cref="NodeOffsetY"/> property.
        /// </summary>
        public static readonly DependencyProperty NodeOffsetYProperty = DependencyProperty.RegisterAttached("NodeOffsetY", typeof(int), typeof(VersionTreeVisualizer), new PropertyMetadata(50));

        /// <summary>
        /// Defines the <see cref="NodeWidth"/> property.
        /// </summary>
        public static readonly DependencyProperty NodeWidthProperty = DependencyProperty.RegisterAttached("NodeWidth", typeof(int), typeof(VersionTreeVisualizer), new PropertyMetadata(60));

        /// <summary>
        /// Defines the <see cref="OptimizeTree"/> property.
        /// </summary>
        public static readonly DependencyProperty OptimizeTreeProperty = DependencyProperty.RegisterAttached("OptimizeTree", typeof(bool), typeof(VersionTreeVisualizer), new PropertyMetadata(true));

        /// <summary>
        /// Defines the <see cref="TextColor"/> property.
        /// </summary>
        public static readonly DependencyProperty TextColorProperty = DependencyProperty.RegisterAttached("TextColor", typeof(Brush), typeof(VersionTreeVisualizer), new PropertyMetadata(Brushes.Black));
        private int branchOffset;

        /// <summary>
        /// Initializes a new instance of the <see cref="VersionTreeVisualizer"/> class.
        /// </summary>
        public VersionTreeVisualizer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the default background color of a node.
        /// </summary>
        /// <value>The default background color of a node.</value>
        public Brush DefaultBackgroundColor
        {
            get
            {
                return (Brush)GetValue(DefaultBackgroundColorProperty);
            }
            set
            {
                SetValue(DefaultBackgroundColorProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the default head background color.
        /// </summary>
        /// <value>The default head background color.</value>
        public Brush DefaultHeadBackgroundColor
        {
            get
            {
                return (Brush)GetValue(DefaultHeadBackgroundColorProperty);
            }
            set
            {
                SetValue(DefaultHeadBackgroundColorProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the height of a node.
        /// </summary>
        /// <value>The height of a node.</value>
        public int NodeHeight
        {
            get
            {
                return (int)GetValue(NodeHeightProperty);
            }
            set
            {
                SetValue(NodeHeightProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the node offset x.
        /// </summary>
        /// <value>The node offset x.</value>
        public int NodeOffsetX
        {
            get
            {
                return (int)GetValue(NodeOffsetXProperty);
            }
            set
            {
                SetValue(NodeOffsetXProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the node offset y.
        /// </summary>
        /// <value>The node offset y.</value>
        public int NodeOffsetY
        {
            get
            {
                return (int)GetValue(NodeOffsetYProperty);
            }
            set
            {
                SetValue(NodeOffsetYProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the width of a node.
        /// </summary>
        /// <value>The width of a node.</value>
        public int NodeWidth
        {
            get
            {
                return (int)GetValue(NodeWidthProperty);
            }
            set
            {
                SetValue(NodeWidthProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [optimize tree].
        /// </summary>
        /// <value><c>true</c> if [optimize tree]; otherwise, <c>false</c>.</value>
        public bool OptimizeTree
        {
            get
            {
                return (bool)GetValue(OptimizeTreeProperty);
            }
            set
            {
                SetValue(OptimizeTreeProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets the color of the text.
        /// </summary>
        /// <value>The color of the text.</value>
        public Brush TextColor
        {
            get
            {
                return (Brush)GetValue(TextColorProperty);
            }
            set
            {
                SetValue(TextColorProperty, value);
            }
        }

        /// <summary>
        /// Renders the specified data.
        /// </summary>
        /// <typeparam name="T">The type of the items.</typeparam>
        /// <param name="data">The data.</param>
        /// <param name="getVersionFromItem">The function to obtain a version identifier from an item.</param>
        /// <param name="getTooltipFromItem">The function to obtain a tooltip for a node from an item.</param>
        /// <param name="getContextMenuFromItem">The function to obtain a ContextMenu for a node from an item.</param>
        /// <param name="getColorForItem">The function to obtain a background color for a node from an item.</param>
        public void Render<T>(ICollection<T> data, Func<T, string> getVersionFromItem, Func<T, string> getTooltipFromItem = null, Func<T, ContextMenu> getContextMenuFromItem = null, Func<T, Brush> getColorForItem = null)
        {
            // Keys are sorted with their numeric runs zero padded, so the tree is built from
            // numeric order; "9" sorts before "10".
            var sortedData = data.OrderBy(item => Regex.Replace(getVersionFromItem(item) ?? string.Empty, @"\d+", m => m.Value.PadLeft(10, '0')));

            RenderableTreeNode<T> previousNode = null;
            // The stack holds the chain from the root to the last placed node. Each item pops
            // nodes until the top is its direct successor or its branch parent.
            var stack = new Stack<RenderableTreeNode<T>>();
            try
            {
                foreach (var item in sortedData)
                {
                    while (true)
                    {
                        // The first item in sort order becomes the root at (0, 0), and
                        // previousNode keeps pointing at that root afterwards.
                        if (previousNode == null)
                        {
                            previousNode = new RenderableTreeNode<T>
                            {
                                Key = getVersionFromItem(item),
                                Value = item,
                                Location = new Point(0, 0)
                            };
                            stack.Push(previousNode);
                            break;
                        }

                        if (VersionHelper.IsDirectSuccessor(stack.Peek().Key, getVersionFromItem(item)))
                        {
                            var subNode = new RenderableTreeNode<T>
                            {
                                Key = getVersionFromItem(item),
                                Value = item,
                                Parent = stack.Peek()
                            };
                            stack.Peek().SubNode = subNode;
                            stack.Push(subNode);
                            break;
                        }

                        if (VersionHelper.IsBranch(stack.Peek().Key, getVersionFromItem(item)))
                        {
                            var branch = new RenderableTreeNode<T>
                            {
                                Key = getVersionFromItem(item),
                                Value = item,
                                Parent = stack.Peek()
                            };
                            stack.Peek().Branches.Add(branch);
                            stack.Push(branch);
                            break;
                        }

                        // If the stack empties without a match, the next Peek throws
                        // InvalidOperationException, which the catch below absorbs, so nothing is
                        // drawn.
                        stack.Pop();
                    }
                }

                // Empty data leaves no root, so the grid is cleared and nothing is drawn.
                if (previousNode == null)
                {
                    grid.Children.Clear();
                    return;
                }

                TraverseTreeAndSetLocations(previousNode);
                // The grid is cleared only after layout succeeds, so an exception during parsing
                // leaves the old drawing in place.
                grid.Children.Clear();
                DrawTree(previousNode, getTooltipFromItem, getContextMenuFromItem, getColorForItem);
            }
            catch (ArgumentException)
            {
                // In case a version string is empty, this could happen
            }
            catch (InvalidOperationException)
            {
                // In the case of an empty sequence, this could happen
            }
            catch (FormatException)
            {
                // In case the version string cannot be parsed
            }
        }

        /// <summary>
        /// Generates the path for a parent.
        /// </summary>
        /// <param name="from">From.</param>
        /// <param name="to">To.</param>
        /// <returns>a path to the parent</returns>
        private Path GeneratePathForParent<T>(RenderableTreeNode<T> from, RenderableTreeNode<T> to)
        {
            var path = new Path
            {
                Stroke = Brushes.Black,
                StrokeThickness = 1.0
            };

            // The line runs from the bottom centre of the parent box up to the top centre of the
            // child. Grid units are multiplied by the offsets; with defaults, a parent at (0, 0)
            // ends at (30, 30).
            var ls1 = new LineSegment(new Point(from.Location.X * NodeOffsetX + NodeWidth / 2,
                                                from.Location.Y * NodeOffsetY + NodeHeight), true);


            var pf1 = new PathFigure(new Point(to.Location.X * NodeOffsetX + NodeWidth / 2,
                                               to.Location.Y * NodeOffsetY), new[] { ls1 }, false);


            var pg1 = new PathGeometry(new[] { pf1 });

            path.Data = pg1;

            return path;
        }

        /// <summary>
        /// Generates the path for a branch.
        /// </summary>
        /// <param name="from">From.</param>
        /// <param name="to">To.</param>
        /// <returns>a path for the branch</returns>
        private Path GeneratePathForBranch<T>(RenderableTreeNode<T> from, RenderableTreeNode<T> to)
        {
            var path = new Path
            {
                Stroke = Brushes.Black,
                StrokeThickness = 1.0
            };

            // The branch line is an elbow: it goes up from the child's top centre to the parent's
            // row, then left to the parent's right edge at mid height.
            var ls1 = new LineSegment(new Point(from.Location.X * NodeOffsetX + NodeWidth,
                                                from.Location.Y * NodeOffsetY + NodeHeight / 2), true);
            var ls2 = new LineSegment(new Point(to.Location.X * NodeOffsetX + NodeWidth / 2,
                                                from.Location.Y * NodeOffsetY + NodeHeight / 2), true);

            var pf1 = new PathFigure(new Point(to.Location.X * NodeOffsetX + NodeWidth / 2,
                                               to.Location.Y * NodeOffsetY), new[] { ls2, ls1 }, false);

            var pg1 = new PathGeometry(new[] { pf1 });

            path.Data = pg1;

            return path;
        }

        /// <summary>
        /// Gets the minimum x position.
        /// </summary>
        /// <param name="tree">The tree.</param>
        /// <param name="node">The node.</param>
        /// <returns>the minimum x position</returns>
        private double GetMinimumXPosition<T>(RenderableTreeNode<T> tree, RenderableTreeNode<T> node)
        {
            // The result is the rightmost column used by other nodes in the same row or the row
            // below, ignoring the node itself and its successor.
            double maximum = 0;
            double shifted = 0;

            foreach (var treeNode in Flatten(tree))
            {
                if (treeNode.Key.Equals(node.Key))
                {
                    continue;
                }
                if (node.SubNode != null && treeNode.Key.Equals(node.SubNode.Key))
                {
                    continue;
                }

                // Only nodes at or left of this node count, so the result never exceeds the node's
                // own column.
                if (treeNode.Location.X.CompareTo(node.Location.X) <= 0)
                {
                    if (treeNode.Location.Y.CompareTo(node.Location.Y) == 0)
                    {
                        maximum = Math.Max(maximum, treeNode.Location.X);
                    }
                    else if (treeNode.Location.Y.CompareTo(node.Location.Y + 1) == 0)
                    {
                        shifted = Math.Max(shifted, treeNode.Location.X);
                    }
                }
            }

            return Math.Max(maximum, shifted);
        }

        /// <summary>
        /// Gets the minimum x position for a subtree.
        /// </summary>
        /// <param name="tree">The tree.</param>
        /// <param name="subTree">The subTree.</param>
        /// <returns>the minimum x position</returns>
        private double GetMinimumXPositionForSubtree<T>(RenderableTreeNode<T> tree, RenderableTreeNode<T> subTree)
        {
            // The whole successor chain is checked, so a column is only freed when every row the
            // chain covers is free.
            var value = GetMinimumXPosition(tree, subTree);

            if (subTree.SubNode != null)
            {
                value = Math.Max(value, GetMinimumXPositionForSubtree(tree, subTree.SubNode));
            }
            return value;
        }

        /// <summary>
        /// Optimizes the layout.
        /// </summary>
        /// <param name="node">The root.</param>
        /// <returns>true, if the tree was shifted</returns>
        private bool OptimizeLayout<T>(RenderableTreeNode<T> node)
        {
            var hasShifted = false;
            // Nodes are visited in key order so that earlier versions settle first.
            foreach (var treeNode in Flatten(node).OrderBy(n => n.Key))
            {
                if (treeNode.Parent != null)
                {

                    var minimum = GetMinimumXPositionForSubtree(node, treeNode);
                    var shift = minimum - treeNode.Location.X;


                    // A negative shift means there is free space to the left of this subtree.
                    if (shift < 0)
                    {
                        var moveLeft = default(Action<RenderableTreeNode<T>, double>);

                        double xOffset;
                        if (VersionHelper.IsBranch(treeNode.Parent.Key, treeNode.Key))
                        {
                            // A branch keeps one column of gap to its parent, so its target is one
                            // further right than for a successor.
                            xOffset = treeNode.Parent.Location.X + shift + 1;
                        }
                        else
                        {
                            xOffset = treeNode.Parent.Location.X + shift;
                        }

                        // Only a negative xOffset triggers a move. The chain is moved by xOffset,
                        // not by shift, and branches of moved nodes stay where they are.
                        if (xOffset < 0)
                        {
                            moveLeft = (n, d) =>
                                       {
                                           n.Location = new Point(n.Location.X + d, n.Location.Y);
                                           if (n.SubNode != null)
                                           {
                                               moveLeft(n.SubNode, d);
                                           }
                                       };
                            moveLeft(treeNode, xOffset);
                            hasShifted = true;
                        }
                    }
                }
            }
            return hasShifted;
        }

        /// <summary>
        /// Traverses the tree and set locations.
        /// </summary>
        /// <param name="node">The node.</param>
        private void TraverseTreeAndSetLocations<T>(RenderableTreeNode<T> node)
        {
            // Reset per render so branch columns count up from 1 again; each branch anywhere in
            // the tree gets the next free column.
            branchOffset = 0;
            TraverseTreeAndSetLocationsForward(node, 0, 0);
            if (OptimizeTree)
            {
                // Limits the optimisation passes to about 50 in case the layout keeps shifting.
                var tries = 50;
                while (OptimizeLayout(node))
                {
                    if (tries-- == 0)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Traverses the tree and set locations.
        /// </summary>
        /// <param name="node">The node.</param>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        private void TraverseTreeAndSetLocationsForward<T>(RenderableTreeNode<T> node, int x, int y)
        {
            node.Location = new Point(x, y);

            if (node.SubNode != null)
            {
                TraverseTreeAndSetLocationsForward(node.SubNode, x, y + 1);
            }

            node.Branches.ForEach(t =>
            {
                // Branches are placed after the successor chain, so a main line stays in column x
                // while each branch gets a new column to the right.
                TraverseTreeAndSetLocationsForward(t, ++branchOffset, y + 1);
            });
        }
        /// <summary>
        /// Draws the tree.
        /// </summary>
        /// <param name="node">The node.</param>
        private void DrawTree<T>(RenderableTreeNode<T> node, Func<T, string> getTooltipFromItem = null, Func<T, ContextMenu> getContextMenuFromItem = null, Func<T, Brush> getColorForItem = null)
        {
            var item = new Border
            {
                Background = DefaultBackgroundColor,
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(1),
                Width = NodeWidth,
                Height = NodeHeight,
                ToolTip = getTooltipFromItem == null ? string.Empty : getTooltipFromItem(node.Value)
            };
            // A node with no successor is the head of its line and gets the head colour, unless
            // getColorForItem overrides it.
            if (node.SubNode == null)
            {
                item.Background = DefaultHeadBackgroundColor;
            }

            if (getColorForItem != null)
            {
                item.Background = getColorForItem(node.Value);
            }

            // Margins place boxes absolutely inside the single grid cell; Top and Left alignment
            // stop the grid from centring them.
            item.Margin = new Thickness(node.Location.X * NodeOffsetX, node.Location.Y * NodeOffsetY, 0, 0);
            item.VerticalAlignment = VerticalAlignment.Top;
            item.HorizontalAlignment = HorizontalAlignment.Left;

            var text = new TextBlock
            {
                Text = node.Key,
                Foreground = TextColor,
                VerticalAlignment = VerticalAlignment.Center,
                HorizontalAlignment = HorizontalAlignment.Center,
                ToolTip = getTooltipFromItem == null ? string.Empty : getTooltipFromItem(node.Value),
                ContextMenu = getContextMenuFromItem == null ? null : getContextMenuFromItem(node.Value)
            };

            item.Child = text;
            grid.Children.Add(item);

            if (node.Parent != null)
            {
                if (VersionHelper.IsBranch(node.Parent.Key, node.Key))
                {
                    grid.Children.Add(GeneratePathForBranch(node.Parent, node));
                }
                else
                {
                    grid.Children.Add(GeneratePathForParent(node.Parent, node));
                }
            }
            if (node.SubNode != null)
            {
                DrawTree(node.SubNode, getTooltipFromItem, getContextMenuFromItem, getColorForItem);
            }

            node.Branches.ForEach(b =>
                {
                    DrawTree(b, getTooltipFromItem, getContextMenuFromItem, getColorForItem);
                });
        }

        private IEnumerable<RenderableTreeNode<T>> Flatten<T>(RenderableTreeNode<T> tree)
        {
            // Yields every descendant depth first but never the tree root itself, so callers that
            // need the root must handle it separately.
            if (tree.SubNode != null)
            {
                yield return tree.SubNode;

                foreach (var elem in Flatten(tree.SubNode))
                {
                    yield return elem;
                }
            }

            foreach (var branch in tree.Branches)
            {
                yield return branch;

                foreach (var elem in Flatten(branch))
                {
                    yield return elem;
                }
            }
        }

        /// <summary>
        /// Helper class for the tree structure of version numbers
        /// </summary>
        internal class VersionHelper
        {
            public static bool IsBranch(string parent, string testee)
            {
                // A branch key is the parent key plus two characters ending in '1'; for example
                // "1.2" gives "1.2.1". A key like "1.2a1" also passes, because the separator
                // character is not checked.
                return testee.Length == parent.Length + 2 && testee.Substring(0, parent.Length).Equals(parent) && testee.Last() == '1';
            }

            public static bool IsDirectSuccessor(string parent, string testee)
            {

                var result = true;

                var parts1 = MakeParts(parent).ToList();
                var parts2 = MakeParts(testee).ToList();

                // Keys are split into runs of digits and runs of other characters, so "1.2" gives
                // "1", ".", "2". A successor must have the same number of runs.
                result = parts1.Count == parts2.Count;

                if (!result)
                {
                    return false;
                }

                if (parts1.Count > 1)
                {
                    // The loop stops two short of the end, so the separator before the last number
                    // is not compared.
                    for (var i = 0; i < parts1.Count - 2; i++)
                    {
                        result &= parts1[i].Equals(parts2[i]);
                    }
                }

                if (!result)
                {
                    return false;
                }

                // Only the last run is parsed. If it is not numeric, FormatException is thrown and
                // Render catches it.
                var last1 = int.Parse(parts1[parts1.Count - 1]);
                var last2 = int.Parse(parts2[parts2.Count - 1]);

                result &= last1 + 1 == last2;

                return result;
            }

            private static IEnumerable<string> MakeParts(string input)
            {
                var result = default(string);
                foreach (var @char in input)
                {
                    if (result == null)
                    {
                        result = string.Empty + @char;
                    }
                    else
                    {
                        // The character is a digit when it lies in the range '0' through '9'.
                        var otherIsDigit = (@char > 0x2F) && (@char < 0x3A);

                        if ((result[0] > 0x2F) && (result[0] < 0x3A))
                        {
                            if (otherIsDigit)
                            {
                                result += @char;
                            }
                            else
                            {
                                yield return result;
                                result = string.Empty + @char;
                            }
                        }
                        else
                        {
                            if (otherIsDigit)
                            {
                                yield return result;
                                result = string.Empty + @char;
                            }
                            else
                            {
                                result += @char;
                            }
                        }
                    }
                }

                // On empty input this yields null, so a later Count or Parse fails with an
                // exception that Render catches.
                yield return result;
            }
        }

        /// <summary>
        /// Helper class for rendering the tree structure
        /// </summary>
        /// <typeparam name="T">A type for the connected items</typeparam>
        internal class RenderableTreeNode<T>
        {
            public RenderableTreeNode()
            {
                Branches = new List<RenderableTreeNode<T>>();
            }
            public List<RenderableTreeNode<T>> Branches { get; set; }

            public string Key { get; set; }

            public Point Location { get; set; }

            public RenderableTreeNode<T> Parent { get; set; }

            public RenderableTreeNode<T> SubNode { get; set; }

            public T Value { get; set; }
        }
    }
}
