using System.Collections;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    public partial class EntityListChangedEventArgs
    {
        // Typed forms of the factory methods, as the newer generation's lists call them; the item
        // type only names what the list holds.

        /// <summary>Returns a new instance of this class for clear.</summary>
        public static EntityListChangedEventArgs Cleared<T>(IReadOnlyBaseEntityList sourceList, IEnumerable removedEntities)
        {
            return Cleared(sourceList, removedEntities);
        }

        /// <summary>Returns a new instance of this class for item addition.</summary>
        public static EntityListChangedEventArgs AddItem<T>(IReadOnlyBaseEntityList sourceList, int index, T item)
        {
            return AddItem(sourceList, index, (object)item);
        }

        /// <summary>Returns a new instance of this class for item insertion.</summary>
        public static EntityListChangedEventArgs InsertItem<T>(IReadOnlyBaseEntityList sourceList, int index, T item)
        {
            return InsertItem(sourceList, index, (object)item);
        }
    }
}
