using System.Collections;

namespace torneTec.Visualization.Instruments.MultiVariableArray
{
    /// <summary>
    /// Enumerates the cells of a <see cref="CellCollection"/> for automation clients, by index, so
    /// that it reads the collection as it is at each step.
    /// </summary>
    internal class CellCollectionEnumerator : IEnumerator
    {
        private readonly CellCollection collection;
        private int index = -1;

        public CellCollectionEnumerator(CellCollection collection)
        {
            this.collection = collection;
        }

        public object Current => collection[index];

        public bool MoveNext()
        {
            index++;
            return index < collection.Count;
        }

        public void Reset()
        {
            index = -1;
        }
    }
}
