using System;
using System.Collections;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes;
using torneTec.SystemDesk.Libraries.Forms.Tree;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion
{
    /// <summary>
    /// The tree model of the 3.x intermediate results, as the 2.x one is for its nodes: the
    /// visible children of the node a path leads to, and the change events the nodes raise.
    /// </summary>
    internal class IntermediateResultTree : ITreeModel
    {
        private readonly BaseNode root;
        private readonly AutosarImportPlugin plugin;

        internal IntermediateResultTree(BaseNode root, AutosarImportPlugin plugin)
        {
            this.root = root;
            this.plugin = plugin;
        }

        internal AutosarImportPlugin Plugin
        {
            get { return this.plugin; }
        }

        public IEnumerable GetChildren(TreePath treePath)
        {
            BaseNode parent = FindNode(treePath);
            if (parent != null)
            {
                foreach (BaseNode child in parent.Children)
                {
                    if (child.Visible)
                    {
                        yield return child;
                    }
                }
            }
        }

        /// <summary>The node a path from the root leads to (the root for an empty path); null for an unknown path.</summary>
        public BaseNode FindNode(TreePath path)
        {
            BaseNode node = this.root;
            if (path.IsEmpty())
            {
                return node;
            }
            foreach (object step in path.FullPath)
            {
                BaseNode next = null;
                foreach (BaseNode child in node.Children)
                {
                    if (child == step)
                    {
                        next = child;
                        break;
                    }
                }
                if (next == null)
                {
                    return null;
                }
                node = next;
            }
            return node;
        }

        public bool IsLeaf(TreePath treePath)
        {
            BaseNode node = FindNode(treePath);
            if (node != null)
            {
                return node.Children.Count == 0;
            }
            throw new ArgumentException("treePath");
        }

        internal void OnNodesChanged(TreeModelEventArgs args)
        {
            if (NodesChanged != null)
            {
                NodesChanged(this, args);
            }
        }

        internal void OnStructureChanged(TreePathEventArgs args)
        {
            if (StructureChanged != null)
            {
                StructureChanged(this, args);
            }
        }

        public event EventHandler<TreeModelEventArgs> NodesChanged;
        public event EventHandler<TreeModelEventArgs> NodesInserted;
        public event EventHandler<TreeModelEventArgs> NodesRemoved;
        public event EventHandler<TreePathEventArgs> StructureChanged;
    }
}
