// Stand-in for the modelling tool's tree-view library (a renamed TreeViewAdv): the model side.
// A tree model hands out the children of a node addressed by its path from the root.
using System;
using System.Collections;

namespace torneTec.SystemDesk.Libraries.Forms.Tree
{
    /// <summary>Data model of a <see cref="TreeViewAdv"/>.</summary>
    public interface ITreeModel
    {
        IEnumerable GetChildren(TreePath treePath);
        bool IsLeaf(TreePath treePath);
        event EventHandler<TreeModelEventArgs> NodesChanged;
        event EventHandler<TreeModelEventArgs> NodesInserted;
        event EventHandler<TreeModelEventArgs> NodesRemoved;
        event EventHandler<TreePathEventArgs> StructureChanged;
    }

    /// <summary>Path of model objects from the root (exclusive) to a node.</summary>
    public class TreePath
    {
        private readonly object[] fullPath;

        public TreePath()
        {
            fullPath = new object[0];
        }

        public TreePath(object node)
        {
            fullPath = new object[] { node };
        }

        public TreePath(object[] path)
        {
            fullPath = path ?? new object[0];
        }

        public object[] FullPath
        {
            get { return fullPath; }
        }

        public object LastNode
        {
            get { return fullPath.Length > 0 ? fullPath[fullPath.Length - 1] : null; }
        }

        public bool IsEmpty()
        {
            return fullPath.Length == 0;
        }
    }

    public class TreePathEventArgs : EventArgs
    {
        private readonly TreePath path;

        public TreePathEventArgs() : this(new TreePath())
        {
        }

        public TreePathEventArgs(TreePath path)
        {
            this.path = path;
        }

        public TreePath Path
        {
            get { return path; }
        }
    }

    public class TreeModelEventArgs : TreePathEventArgs
    {
        private readonly object[] children;
        private readonly int[] indices;

        public TreeModelEventArgs(TreePath parent, object[] children) : this(parent, null, children)
        {
        }

        public TreeModelEventArgs(TreePath parent, int[] indices, object[] children) : base(parent)
        {
            this.indices = indices ?? new int[0];
            this.children = children ?? new object[0];
        }

        public object[] Children
        {
            get { return children; }
        }

        public int[] Indices
        {
            get { return indices; }
        }
    }
}
