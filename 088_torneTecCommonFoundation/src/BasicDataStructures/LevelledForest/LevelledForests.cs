using System.Collections.Generic;
using System.Linq;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;
using torneTec.Common.Foundation.BasicDataStructures.Forest;

namespace torneTec.Common.Foundation.BasicDataStructures.LevelledForest
{
    /// <summary>
    /// A levelled forest stacked from forests: the top nodes come from the first level, the
    /// children of a node from every level that knows the node.
    /// </summary>
    public class TieredLevelledForest<T> : BasicForest<T>, ILevelledForest<T>
    {
        private readonly List<IForest<T>> levels = new List<IForest<T>>();

        public int LevelCount => levels.Count;

        public override IEnumerable<T> TopNodes => levels.Count == 0 ? System.Linq.Enumerable.Empty<T>() : levels[0].TopNodes;

        public void AddLevel(IForest<T> level)
        {
            levels.Add(level);
            level.Changed += (sender, e) => RaiseEvent(e);
            RaiseEvent(new SimpleForestChangedEventArgs<T>());
        }

        public override IEnumerable<T> Children(T t)
        {
            return levels.SelectMany(level => level.Children(t)).Distinct().ToList();
        }
    }

    /// <summary>
    /// Groups the objects of a pool by the values of properties, one level per property: the
    /// nodes of level k stand for the values of property k (made into nodes by the converters),
    /// the objects themselves are the leaves below the last level.
    /// </summary>
    public class PropertyLevelledForest<T, V> : BasicForest<T>, ILevelledForest<T>
    {
        private readonly List<IProperty<T, V>> properties = new List<IProperty<T, V>>();
        private readonly Dictionary<T, Group> groups = new Dictionary<T, Group>();
        private IReadSet<T> objectPool;

        /// <summary>Makes the node of a top-level value.</summary>
        public Functor<V, T> Converter { get; set; }

        /// <summary>Makes the node of a value below a parent node; without it <see cref="Converter"/> is used.</summary>
        public Functor<T, V, T> ChildConverter { get; set; }

        /// <summary>The objects that are grouped.</summary>
        public IReadSet<T> ObjectPool
        {
            get
            {
                return objectPool;
            }

            set
            {
                objectPool = value;
                RaiseEvent(new SimpleForestChangedEventArgs<T>());
            }
        }

        public int LevelCount => properties.Count + 1;

        public override IEnumerable<T> TopNodes
        {
            get
            {
                var pool = objectPool == null ? new List<T>() : objectPool.ToList();
                if (properties.Count == 0)
                {
                    return pool;
                }

                groups.Clear();
                return GroupBy(default(T), false, pool, 0);
            }
        }

        public void AddProperty(IProperty<T, V> property)
        {
            properties.Add(property);
            property.Changed += (sender, e) => RaiseEvent(new SimpleForestChangedEventArgs<T>());
            RaiseEvent(new SimpleForestChangedEventArgs<T>());
        }

        public override IEnumerable<T> Children(T t)
        {
            Group group;
            if (t == null || !groups.TryGetValue(t, out group))
            {
                return System.Linq.Enumerable.Empty<T>();
            }

            if (group.Level == properties.Count - 1)
            {
                return group.Members.ToList();
            }

            return GroupBy(t, true, group.Members, group.Level + 1);
        }

        /// <summary>The pool objects a node of <paramref name="level"/> stands for.</summary>
        protected virtual IEnumerable<T> MembersOf(IEnumerable<T> parentMembers, int level, V value)
        {
            return parentMembers.Where(o => EqualityComparer<V>.Default.Equals(ValueOf(o, level), value));
        }

        /// <summary>The node of <paramref name="value"/> below <paramref name="parent"/>.</summary>
        protected virtual T NodeOf(T parent, bool hasParent, V value)
        {
            return hasParent && ChildConverter != null ? ChildConverter(parent, value) : Converter(value);
        }

        protected IEnumerable<T> Pool => objectPool ?? System.Linq.Enumerable.Empty<T>();

        private V ValueOf(T o, int level)
        {
            var getter = properties[level].GetterFunction;
            return getter == null ? default(V) : getter.Apply(o);
        }

        private List<T> GroupBy(T parent, bool hasParent, IEnumerable<T> members, int level)
        {
            var nodes = new List<T>();
            foreach (var value in members.Select(o => ValueOf(o, level)).Distinct().ToList())
            {
                var node = NodeOf(parent, hasParent, value);
                groups[node] = new Group(level, MembersOf(members, level, value).ToList());
                if (!nodes.Contains(node))
                {
                    nodes.Add(node);
                }
            }

            return nodes;
        }

        private sealed class Group
        {
            public Group(int level, List<T> members)
            {
                Level = level;
                Members = members;
            }

            public int Level { get; }

            public List<T> Members { get; }
        }
    }

    /// <summary>
    /// Like <see cref="PropertyLevelledForest{T,V}"/>, but a value makes the same node below every
    /// parent and that node stands for all pool objects with the value: the branches reconverge.
    /// </summary>
    public class PropertyLevelledForestReconverge<T, V> : PropertyLevelledForest<T, V>
    {
        protected override IEnumerable<T> MembersOf(IEnumerable<T> parentMembers, int level, V value)
        {
            return base.MembersOf(Pool, level, value);
        }

        protected override T NodeOf(T parent, bool hasParent, V value)
        {
            return Converter(value);
        }
    }
}
