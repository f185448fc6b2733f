/*
 * Relation accessors model parent-child forests of entities and announce changes through Changed.
 * The abstract base refuses Add and Remove and offers RaiseChanged. RelationAccessor keeps top
 * nodes and per-parent child lists in memory and raises an event after each successful change.
 * NoOpRelationAccessor is an empty relation. DecoratorRelationAccessor forwards to an exchangeable
 * inner relation and re-raises its events. CombinedRelationAccessor merges several relations for
 * reading only. The event arguments tell whether the top list changed and which parents' child
 * lists changed.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace TorneTec.Evdevik.Data.Helpers.RelationAccessor
{
    /// <summary>
    /// Base of relation accessors: read-only unless Add/Remove are overridden; raises Changed.
    /// </summary>
    public abstract class RelationAccessorBase : IRelationAccessor
    {
        public event VoidFunctor<IForest<IObjectBase>, ForestChangedEventArgs<IObjectBase>> Changed;

        public abstract IEnumerable<IObjectBase> TopNodes { get; }

        public abstract IEnumerable<IObjectBase> Children(IObjectBase entity);

        /// <summary>
        /// Refuses with the shared Error result, so a derived relation stays read-only unless it
        /// overrides Add and Remove.
        /// </summary>
        public virtual IResult Add(IObjectBase child, IObjectBase parent)
        {
            return Result.Error;
        }

        public virtual IResult Remove(IObjectBase child, IObjectBase parent)
        {
            return Result.Error;
        }

        /// <summary>Raises Changed with the given arguments.</summary>
        public void RaiseChanged(ForestChangedEventArgs<IObjectBase> e)
        {
            Changed?.Invoke(this, e);
        }
    }

    /// <summary>
    /// Change arguments of a relation: whether top nodes changed and whose children changed.
    /// </summary>
    public class RelationChangedEventArgs : ForestChangedEventArgs<IObjectBase>
    {
        private readonly bool topNodesChanged;
        private readonly IObjectBase[] childrenChanged;

        public RelationChangedEventArgs(bool topNodesChanged, params IObjectBase[] childrenChanged)
        {
            this.topNodesChanged = topNodesChanged;
            // An explicit null array becomes empty, so ChildrenChanged is never null.
            this.childrenChanged = childrenChanged ?? new IObjectBase[0];
        }

        public override bool TopNodesChanged => topNodesChanged;

        public override IEnumerable<IObjectBase> ChildrenChanged => childrenChanged;
    }

    /// <summary>
    /// An in-memory relation: top nodes (added with a null parent) and child lists.
    /// </summary>
    public class RelationAccessor : RelationAccessorBase
    {
        /// <summary>
        /// Keeps the order of insertion. Add refuses duplicates.
        /// </summary>
        private readonly List<IObjectBase> topNodes = new List<IObjectBase>();
        /// <summary>
        /// Keys are parents. An entry appears on the first Add under a parent and stays there even
        /// when its list becomes empty.
        /// </summary>
        private readonly Dictionary<IObjectBase, List<IObjectBase>> children = new Dictionary<IObjectBase, List<IObjectBase>>();

        public RelationAccessor(string name)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>
        /// Returns a copy, so callers can enumerate while Add or Remove changes the list.
        /// Deserializer relies on this when it removes the top nodes.
        /// </summary>
        public override IEnumerable<IObjectBase> TopNodes => topNodes.ToList();

        public override IEnumerable<IObjectBase> Children(IObjectBase entity)
        {
            List<IObjectBase> list;
            // A null entity, or a parent that has no entry, gives an empty sequence. Otherwise the
            // result is again a copy.
            return entity != null && children.TryGetValue(entity, out list) ? list.ToList() : Enumerable.Empty<IObjectBase>();
        }

        /// <summary>Adds child under parent, or as top node when parent is null.</summary>
        public override IResult Add(IObjectBase child, IObjectBase parent)
        {
            if (child == null)
            {
                return Result.Error;
            }

            if (parent == null)
            {
                // A node may appear in the top list only once. Adding it again returns Error and
                // raises nothing.
                if (topNodes.Contains(child))
                {
                    return Result.Error;
                }

                topNodes.Add(child);
                // The event is raised only after the state has changed, so handlers see the new
                // content.
                RaiseChanged(new RelationChangedEventArgs(true));
                return Result.Success;
            }

            List<IObjectBase> list;
            // The parent does not have to be a top node or anyone's child: any object can become a
            // parent.
            if (!children.TryGetValue(parent, out list))
            {
                list = new List<IObjectBase>();
                children.Add(parent, list);
            }

            // A child can appear under the same parent only once. It may still sit under several
            // parents, or under a parent and at the top as well.
            if (list.Contains(child))
            {
                return Result.Error;
            }

            list.Add(child);
            RaiseChanged(new RelationChangedEventArgs(false, parent));
            return Result.Success;
        }

        public override IResult Remove(IObjectBase child, IObjectBase parent)
        {
            // Add never stores null at the top, so removing a null child with a null parent
            // returns Error.
            if (parent == null)
            {
                if (!topNodes.Remove(child))
                {
                    return Result.Error;
                }

                RaiseChanged(new RelationChangedEventArgs(true));
                return Result.Success;
            }

            List<IObjectBase> list;
            // An unknown parent, or a child missing from its list, returns Error and raises no
            // event.
            if (!children.TryGetValue(parent, out list) || !list.Remove(child))
            {
                return Result.Error;
            }

            RaiseChanged(new RelationChangedEventArgs(false, parent));
            return Result.Success;
        }

        public override string ToString()
        {
            return "RelationAccessor(" + Name + ")";
        }
    }

    /// <summary>
    /// A relation without content.
    /// </summary>
    public class NoOpRelationAccessor : RelationAccessorBase
    {
        /// <summary>
        /// Shared empty relation. It inherits Add and Remove from the base, so both return Error.
        /// </summary>
        public static readonly NoOpRelationAccessor Instance = new NoOpRelationAccessor();

        public override IEnumerable<IObjectBase> TopNodes => Enumerable.Empty<IObjectBase>();

        public override IEnumerable<IObjectBase> Children(IObjectBase entity)
        {
            return Enumerable.Empty<IObjectBase>();
        }
    }

    /// <summary>
    /// Redirects every call to an exchangeable relation accessor and passes its changes on.
    /// </summary>
    public class DecoratorRelationAccessor : RelationAccessorBase
    {
        /// <summary>
        /// Null only before the constructor's first assignment. The setter uses this to tell the
        /// first assignment from an exchange.
        /// </summary>
        private IRelationAccessor decorated;

        public DecoratorRelationAccessor()
            : this(NoOpRelationAccessor.Instance)
        {
        }

        public DecoratorRelationAccessor(IRelationAccessor decorated)
        {
            Decorated = decorated;
        }

        /// <summary>
        /// The redirection target. Exchanging it is reported as a change of the top nodes.
        /// </summary>
        protected IRelationAccessor Decorated
        {
            get
            {
                return decorated;
            }

            set
            {
                // Unsubscribes from the old target so that its events no longer reach this
                // accessor.
                if (decorated != null)
                {
                    decorated.Changed -= OnDecoratedChanged;
                }

                // The first assignment, from the constructor, raises nothing. Every later
                // assignment reports the top nodes as changed.
                bool exchanged = decorated != null;
                // A null value becomes the shared no-op relation. Its Changed event then also
                // carries this handler.
                decorated = value ?? NoOpRelationAccessor.Instance;
                decorated.Changed += OnDecoratedChanged;
                if (exchanged)
                {
                    RaiseChanged(new RelationChangedEventArgs(true));
                }
            }
        }

        public override IEnumerable<IObjectBase> TopNodes => decorated.TopNodes;

        public override IEnumerable<IObjectBase> Children(IObjectBase entity)
        {
            return decorated.Children(entity);
        }

        public override IResult Add(IObjectBase child, IObjectBase parent)
        {
            return decorated.Add(child, parent);
        }

        public override IResult Remove(IObjectBase child, IObjectBase parent)
        {
            return decorated.Remove(child, parent);
        }

        public override string ToString()
        {
            return decorated.ToString();
        }

        /// <summary>
        /// Re-raises the inner arguments unchanged, with this accessor as the sender.
        /// </summary>
        private void OnDecoratedChanged(IForest<IObjectBase> sender, ForestChangedEventArgs<IObjectBase> e)
        {
            RaiseChanged(e);
        }
    }

    /// <summary>
    /// Read-only union of several relations: all their top nodes and all their children.
    /// </summary>
    public class CombinedRelationAccessor : RelationAccessorBase
    {
        private readonly List<IRelationAccessor> relations;

        public CombinedRelationAccessor(IEnumerable<IRelationAccessor> relations, Access access)
        {
            // Copies the sequence, so later changes to the caller's collection do not change the
            // union.
            this.relations = new List<IRelationAccessor>(relations);
            var propagator = Helpers.ChangedEventPropagatorHelper.CreateChangedEventPropagator(this, null);
            foreach (var relation in this.relations)
            {
                propagator.AddDependency(relation);
            }

            // Without an access, only the dependencies are registered.
            if (access != null)
            {
                propagator.SetEventsEndRegistrationFunctors(access, false);
            }
        }

        /// <summary>
        /// Distinct uses the default equality of IObjectBase, so a node that is a top node in two
        /// relations appears once. The union is computed again on each enumeration.
        /// </summary>
        public override IEnumerable<IObjectBase> TopNodes => relations.SelectMany(r => r.TopNodes).Distinct();

        public override IEnumerable<IObjectBase> Children(IObjectBase entity)
        {
            // There are no Add or Remove overrides, so the union cannot be changed through this
            // accessor and both return Error.
            return relations.SelectMany(r => r.Children(entity)).Distinct();
        }
    }
}
