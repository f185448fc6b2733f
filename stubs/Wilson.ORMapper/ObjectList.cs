// Stand-in for the Wilson ORMapper: the lazily loaded list the mapper hands out for a relation, and
// the unload hook of the tool's build of the mapper.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Wilson.ORMapper
{
    /// <summary>
    /// The objects of one relation. The mapper fills it when it is first read (IsLoaded turns
    /// true); Unload drops the objects so the next read loads them again. EntityList is the
    /// tool's list that wraps this one.
    /// </summary>
    public class ObjectList<T> : Collection<T>, Internals.torneTec.IUnload
    {
        public ObjectList()
        {
        }

        public ObjectList(IEnumerable<T> items)
            : base(new List<T>(items))
        {
            IsLoaded = true;
        }

        public object EntityList { get; set; }

        public bool IsLoaded { get; set; }

        public void Unload()
        {
            Items.Clear();
            IsLoaded = false;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            IsLoaded = true;
        }
    }
}

namespace Wilson.ORMapper.Internals.torneTec
{
    /// <summary>A mapper list that can drop its loaded objects.</summary>
    public interface IUnload
    {
        void Unload();
    }
}
