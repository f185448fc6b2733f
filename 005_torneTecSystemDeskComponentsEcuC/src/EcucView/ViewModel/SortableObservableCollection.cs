using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
    /// <summary>
    /// Enables the data bound UI to automatically reflect sorted changes to the underlying collection.
    /// </summary>
    internal class SortableObservableCollection<T> : ObservableCollection<T>
    {
        /// <summary>
        /// Extends OrderBy to produce an updated collection that notifies bound listeners of the change.
        /// </summary>
        public void Sort<TKey>(Func<T, TKey> keySelector)
        {
            // Sorting reorders the existing items through Move instead of replacing the
            // collection, so bound views receive move notifications and keep their items.
            InternalSort(Items.OrderBy(keySelector));
        }

        /// <summary>
        /// Extends OrderBy to produce an updated collection that notifies bound listeners of the change.
        /// </summary>
        public void Sort<TKey>(Func<T, TKey> keySelector, IComparer<TKey> comparer)
        {
            InternalSort(Items.OrderBy(keySelector, comparer));
        }

        /// <summary>
        /// Extends OrderBy to produce an updated collection that notifies bound listeners of the change.
        /// </summary>
        public void Sort<TKey>(Func<T, TKey> keySelector, ListSortDirection direction)
        {
            switch (direction)
            {
                case ListSortDirection.Ascending:
                    {
                        InternalSort(Items.OrderBy(keySelector));
                        break;
                    }
                case ListSortDirection.Descending:
                    {
                        // Any direction value other than these two leaves the collection
                        // unchanged.
                        InternalSort(Items.OrderByDescending(keySelector));
                        break;
                    }
            }
        }

        /// <summary>
        /// Moves all of the items into the specified order.
        /// </summary>
        private void InternalSort(IEnumerable<T> sortedItems)
        {
            // The sorted order is materialized first because Move changes Items, which the
            // deferred OrderBy query reads from.
            var sortedItemsList = sortedItems.ToList();

            // only swap items if the order is different
            for (int i = 0; i < sortedItemsList.Count; i++)
            {
                T itemToMove = sortedItemsList[i];
                // IndexOf finds the first equal item, so duplicates or items with overridden
                // Equals may resolve to an earlier slot; positions before i are already final. For
                // example, with [c,a,b] sorted to [a,b,c], step 0 moves a from 1 to 0, giving
                // [a,c,b], and step 1 moves b from 2 to 1.
                int fromIndex = base.IndexOf(itemToMove);
                int toIndex = i;
                if (toIndex != fromIndex)
                {
                    // Each Move raises its own change notification, so a full reversal of n items
                    // raises up to n-1 notifications.
                    Move(fromIndex, toIndex);
                }
            }
        }
    }
}
