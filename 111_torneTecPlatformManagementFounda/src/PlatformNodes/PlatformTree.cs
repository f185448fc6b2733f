using System.Collections.Generic;
using System.Linq;
using torneTec.Common.Foundation.BasicDataStructures.Forest;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.Internal;

namespace torneTec.PlatformManagement.Foundation.PlatformNodes
{
    /// <summary>
    /// The tree of nodes a platform (its owner) shows in the navigator. Its forest gives the
    /// root nodes as top nodes and each node's children; the first root stands for the system.
    /// </summary>
    public class PlatformTree<T> : IPlatformTree
    {
        private readonly List<PlatformNode<T>> rootNodes = new List<PlatformNode<T>>();
        private readonly TreeForest forest;

        public PlatformTree()
            : this(null)
        {
        }

        public PlatformTree(object owner)
        {
            Owner = owner;
            forest = new TreeForest(this);
        }

        /// <summary>The platform or object the tree belongs to.</summary>
        public object Owner { get; }

        /// <summary>The owner platform's name; empty when the owner is no platform.</summary>
        public string PlatformName
        {
            get
            {
                var platform = Owner as IPlatformObject;
                return platform == null ? string.Empty : platform.PoName;
            }
        }

        public IEnumerable<PlatformNode<T>> RootNodes => rootNodes.ToList();

        public object Forest => forest;

        public object SystemRoot => rootNodes.FirstOrDefault();

        /// <summary>Adds a root node of the given type; its source is the owner when that is a T.</summary>
        public PlatformNode<T> Add(string type)
        {
            return Add(type, Owner is T ? (T)Owner : default(T));
        }

        /// <summary>Adds a root node of the given type showing <paramref name="source"/>.</summary>
        public PlatformNode<T> Add(string type, T source)
        {
            var node = new PlatformNode<T>(this, null, type, source);
            rootNodes.Add(node);
            forest.RaiseEvent(new SimpleForestChangedEventArgs<object>());
            return node;
        }

        internal void ChildrenChanged(PlatformNode<T> parent)
        {
            forest.RaiseEvent(SimpleForestChangedEventArgs<object>.CreateChildrenChanged(new object[] { parent }));
        }

        private sealed class TreeForest : BasicForest<object>
        {
            private readonly PlatformTree<T> tree;

            public TreeForest(PlatformTree<T> tree)
            {
                this.tree = tree;
            }

            public override IEnumerable<object> TopNodes => tree.rootNodes.Cast<object>().ToList();

            public override IEnumerable<object> Children(object t)
            {
                var node = t as PlatformNode<T>;
                if (node == null || node.Tree != tree)
                {
                    return Enumerable.Empty<object>();
                }

                return node.Children.Cast<object>().ToList();
            }
        }
    }
}
