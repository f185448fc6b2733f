using System.Collections.Generic;
using System.Linq;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace torneTec.Common.Foundation.BasicDataStructures.Forest
{
    /// <summary>
    /// The forests added, shown as one: their top nodes in order and the children every forest
    /// gives a node. Changes of the forests are passed on.
    /// </summary>
    public class CombineForestsForest<T> : BasicForest<T>
    {
        private readonly List<IForest<T>> forests = new List<IForest<T>>();

        public IEnumerable<IForest<T>> Forests => forests.ToList();

        public override IEnumerable<T> TopNodes => forests.SelectMany(f => f.TopNodes).ToList();

        public void AddForest(IForest<T> forest)
        {
            forests.Add(forest);
            forest.Changed += (sender, e) => RaiseEvent(e);
        }

        public override IEnumerable<T> Children(T t)
        {
            return forests.SelectMany(f => f.Children(t)).ToList();
        }
    }
}
