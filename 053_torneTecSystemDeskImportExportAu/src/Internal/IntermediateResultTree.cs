using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.SystemDesk.Libraries.Forms.Tree;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    /// <summary>
    /// This class implements the TreeModel interface for usage as data model with
    /// the Tree control
    /// </summary>
    internal class IntermediateResultTree : ITreeModel
    {
        /// <summary>
        /// Initializes the IntermediateResultTree with its root node 
        /// </summary>
        /// <param name="root">The root node of the ResultTree</param>
        internal IntermediateResultTree(ArResultNode root, AutosarImportPlugin plugin)
        {
            // The root node itself is never listed as a child; it is only returned for an empty
            // path, and its visible children form the top level of the tree.
            this.root = root;
            this.plugin = plugin;
        }

        /// <summary>
        /// Gets the children of a node identified by its path from the root
        /// node
        /// </summary>
        /// <param name="treePath">The path form the root node to the parent
        /// node</param>
        /// <returns>The list of child nodes</returns>
        public IEnumerable GetChildren(TreePath treePath)
        {
            // find the parent node
            ArResultNode parent = FindNode(treePath);
            // An unknown path yields an empty sequence rather than an exception, unlike IsLeaf,
            // which throws for the same input.
            if (parent != null)
            {
                // visit all children
                foreach (ArResultNode child in parent.Children)
                {
                    // only visible child nodes are returned
                    if (child.Visible)
                    {
                        // use an iterator to dispatch the child nodes
                        yield return child;
                    }
                }
            }
        }

        /// <summary>
        /// Navigates along the path (any array 'n' deep) from the 'root' node
        /// to a parent node 
        /// </summary>
        /// <param name="path">The path to a node</param>
        /// <returns>The ArResultNode identified by its path from the root
        /// node</returns>
        /// <remarks>
        /// - find 'path.FullPath[0]' in 'root.children'
        /// - find 'path.FullPath[1]' below 'path.FullPath[0]'
        /// - find 'path.FullPath[2]' below 'path.FullPath[1]'
        /// - ...
        /// - find 'path.FullPath[n-1]' below 'path.FullPath[n-2]'
        /// </remarks>
        public ArResultNode FindNode(TreePath path)
        {
            // An empty path stands for the root itself, so the recursive search below always
            // starts with at least one path element.
            if (path.IsEmpty())
            {
                return root;
            }
            // The search starts at level 0, matching FullPath[0] against the root's direct
            // children, one level deeper per recursion step.
            return FindNode(root, path, 0);
        }

        /// <summary>
        /// Navigates recursively downwards the tree to the node identified by
        /// its path
        /// </summary>
        /// <param name="root">The root node</param>
        /// <param name="path">The path to the desired node</param>
        /// <param name="level">The recursion level</param>
        /// <returns>The ArResultNode identified by its path from the 'root'
        /// node</returns>
        private ArResultNode FindNode(ArResultNode root,
            TreePath path, int level)
        {
            // visit all children to find a match on path.FullPath[level]
            foreach (ArResultNode node in root.Children)
            {
                // do we have a match?
                if (node == path.FullPath[level])
                {
                    // do we have a path to the leaf of the tree?
                    if (level == path.FullPath.Length - 1)
                    {
                        // Only the first child equal to the path element is followed, so duplicate
                        // children below one parent can hide later matches.
                        return node;
                    }
                    // find next node in the node of children
                    return FindNode(node, path, level + 1);
                }
            }
            // Returned when no child matches at this level; callers treat null as an unknown path.
            return null;
        }

        /// <summary>
        /// Gets information about whether the node identified by its path
        /// is a leaf node or not
        /// </summary>
        /// <param name="treePath">The path to the desired node</param>
        /// <returns>True if the node is a leaf, false if not</returns>
        /// <exception cref="ArgumentException">Thrown if there is no
        /// node identified by the given path</exception>
        public Boolean IsLeaf(TreePath treePath)
        {
            // Visibility is ignored here, so a node whose children are all hidden is still
            // reported as a non-leaf.
            ArResultNode node = FindNode(treePath);
            // node exists
            if (node != null)
            {
                // return true, if there aren't any child nodes
                return node.Children.Count == 0;
            }

            // no node found
            throw new ArgumentException("treePath");
        }

        /// <summary>
        /// Raises the 'NodesChanged' event
        /// </summary>
        /// <param name="args">The event arguments refelecting the changes</param>
        internal void OnNodesChanged(TreeModelEventArgs args)
        {
            // The null check skips raising the event while no handler is subscribed.
            if (NodesChanged != null)
            {
                NodesChanged(this, args);
            }
        }

        /// <summary>
        /// Returns the plugin
        /// </summary>
        internal AutosarImportPlugin Plugin
        {
            get
            {
                return this.plugin;
            }
        }

        /// <summary>
        /// Occurs when the value of a node is changed
        /// </summary>
        public event EventHandler<TreeModelEventArgs> NodesChanged;

        /// <summary>
        /// Occurs when a node has been inserted
        /// </summary>
        /// <remarks>
        /// This event is not implemented and will never occur
        /// </remarks>
        public event EventHandler<TreeModelEventArgs> NodesInserted;

        /// <summary>
        /// Occurs when a node has been removed from the tree
        /// </summary>
        /// <remarks>
        /// This event is not implemented and will never occur
        /// </remarks>
        public event EventHandler<TreeModelEventArgs> NodesRemoved;

        /// <summary>
        /// Occurs when the structure of a node has been changed
        /// </summary>
        /// <remarks>
        /// This event is not implemented and will never occur
        /// </remarks>
        public event EventHandler<TreePathEventArgs> StructureChanged;

        /// <summary>
        /// The root node
        /// </summary>
        private ArResultNode root;
        /// <summary>
        /// The plugin
        /// </summary>
        private AutosarImportPlugin plugin;
    }
}
