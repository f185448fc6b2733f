using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>Index access the grid handlers of the dialogs use on the wrappers' lists (a grid row index).</summary>
    internal static class WrapperLists
    {
        /// <summary>The item at the index, or null when the index is outside the list.</summary>
        public static T ItemAt<T>(IList<T> list, int index) where T : class
        {
            return list != null && index >= 0 && index < list.Count ? list[index] : null;
        }

        /// <summary>The item at the index of a list that only enumerates (a derived or union list), or null.</summary>
        public static T ItemIn<T>(System.Collections.IEnumerable items, int index) where T : class
        {
            if (items == null || index < 0)
            {
                return null;
            }

            int position = 0;
            foreach (object item in items)
            {
                if (position++ == index)
                {
                    return item as T;
                }
            }

            return null;
        }

        /// <summary>Removes the item at the index from the list; false when there is none or the list refuses it.</summary>
        public static bool RemoveAt<T>(IList<T> list, int index) where T : class
        {
            T item = ItemAt(list, index);
            return item != null && list.Remove(item);
        }

        /// <summary>
        /// Deletes the owned member at the index of a list the entity computes from its owned members (removing it
        /// from such a list would not reach the entity); false when there is none or the model refuses the delete.
        /// </summary>
        public static bool DeleteAt<T>(IList<T> list, int index) where T : EntityBase
        {
            T item = list != null && index >= 0 && index < list.Count ? list[index] : null;
            if (item == null || !item.CheckDelete())
            {
                return false;
            }

            item.Delete();
            return true;
        }
    }
}
