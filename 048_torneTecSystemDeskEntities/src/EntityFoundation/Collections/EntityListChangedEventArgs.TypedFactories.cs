using System.Collections;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>
    /// The typed forms the value classes call (the type argument names the item type of the list;
    /// the event arguments are the same as the untyped forms make).
    /// </summary>
    public partial class EntityListChangedEventArgs
    {
        public static EntityListChangedEventArgs Cleared<T>(IReadOnlyBaseEntityList sourceList, IEnumerable removedEntities)
        {
            return Cleared(sourceList, removedEntities);
        }

        public static EntityListChangedEventArgs AddItem<T>(IReadOnlyBaseEntityList sourceList, int index, T item)
        {
            return AddItem(sourceList, index, (object)item);
        }

        public static EntityListChangedEventArgs InsertItem<T>(IReadOnlyBaseEntityList sourceList, int index, T item)
        {
            return InsertItem(sourceList, index, (object)item);
        }
    }
}
