/*
 * Wraps Dictionary so that Add, Remove and Clear raise KeysCollectionChanged after the base change
 * has been made. An added key reports ItemAdded, a removed key ItemDeleted, and a clear reports
 * Reset with a null key. Only these three hiding methods notify.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>What changed in the keys of a DictBase: the kind of change and the key.</summary>
    public class DictBaseItemChangedArgs
    {
        public DictBaseItemChangedArgs(ListChangedType changeType, object key)
        {
            ChangeType = changeType;
            Key = key;
        }

        public ListChangedType ChangeType { get; private set; }

        public object Key { get; private set; }
    }

    /// <summary>A dictionary that tells its listeners when keys are added, removed or all cleared.</summary>
    public class DictBase<TKey, TValue> : Dictionary<TKey, TValue>
    {
        public delegate void ItemInDictChanged(object sender, DictBaseItemChangedArgs args);

        public event ItemInDictChanged KeysCollectionChanged;

        /// <summary>
        /// Hides the base Add, so calls through a Dictionary or interface reference, and writes
        /// through the indexer, raise no event. A duplicate key throws in the base call before any
        /// event is raised.
        /// </summary>
        public new void Add(TKey key, TValue value)
        {
            base.Add(key, value);
            OnKeysCollectionChanged(ListChangedType.ItemAdded, key);
        }

        public new bool Remove(TKey key)
        {
            bool removed = base.Remove(key);
            // A missing key returns false and raises nothing.
            if (removed)
            {
                OnKeysCollectionChanged(ListChangedType.ItemDeleted, key);
            }
            return removed;
        }

        public new void Clear()
        {
            base.Clear();
            // Reset carries no key, because every key went at once; the event is raised even if
            // the dictionary was already empty.
            OnKeysCollectionChanged(ListChangedType.Reset, null);
        }

        private void OnKeysCollectionChanged(ListChangedType changeType, object key)
        {
            // Handlers are called synchronously, with this dictionary as sender.
            if (KeysCollectionChanged != null)
            {
                KeysCollectionChanged(this, new DictBaseItemChangedArgs(changeType, key));
            }
        }
    }
}
