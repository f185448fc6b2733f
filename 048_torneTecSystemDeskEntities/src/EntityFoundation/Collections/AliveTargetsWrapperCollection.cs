/*
 * Presents the ObjectReference entries of an ObjectReferenceList as a typed, generic and
 * non-generic list of their targets, counting only entries whose IsAlive is true. Reads walk the
 * wrapped list on every call and skip dead entries, so indexes here are positions among alive
 * entries, not positions in the underlying list. Writes keep no state of their own and go through
 * wrappedList.EntityListOwner, with the list itself passed along. TargetEnumerator does the
 * skipping for foreach and CopyTo, while Count, IndexOf, Insert and the indexer repeat the alive
 * filter in their own loops.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;


namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>
    /// Wrapper collection class to access basic list of links not having not null owners with the simple
    /// entity collection interface to provide an easy use for the accessor to this collection.
    /// </summary>
    /// <typeparam name="TTargetType">Type constraint on entity type.</typeparam>
    [Serializable()]
    public sealed class AliveTargetsWrapperCollection<TTargetType> : IList<TTargetType>, IClearableList, IList
        where TTargetType : class, IBaseElement
    {
        /// <summary>
        /// The only state of the wrapper; every member reads it afresh, so changes made through its
        /// owner show up here at once.
        /// </summary>
        private ObjectReferenceList<ObjectReference> wrappedList;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="wrappedList">Method's declaration is type-safe.</param>
        public AliveTargetsWrapperCollection(ObjectReferenceList<ObjectReference> wrappedList)
        {
            DoAssert.IfArgumentNull(wrappedList, "wrappedList");
            this.wrappedList = wrappedList;
        }

        /// <summary>
        /// Adds a list of objects to this collection.
        /// </summary>
        /// <param name="list">List of targets.</param>
        public void AddRange(IEnumerable<TTargetType> list)
        {
            // Each item goes through Add, so the owner sees one call per item; a null sequence
            // fails in the foreach.
            foreach (TTargetType item in list)
            {
                Add(item);
            }
        }


        #region IList<TTargetType> Members

        /// <summary>
        /// <see cref="System.Collections.Generic.ICollection{TTargetType}.Add(TTargetType)"/>.
        /// </summary>
        public void Add(TTargetType item)
        {
            // The owner receives the wrapped list with the item and decides where and how the item
            // is stored.
            wrappedList.EntityListOwner.Add(wrappedList, item);
        }

        /// <summary>
        /// <see cref="System.Collections.Generic.ICollection{TTargetType}.Remove(TTargetType)"/>.
        /// </summary>
        public bool Remove(TTargetType item)
        {
            return wrappedList.EntityListOwner.Remove(wrappedList, item);
        }

        /// <summary>
        /// See <see cref="IClearableList.ClearList()"/>.
        /// </summary>
        public void Clear()
        {
            ClearList();
        }

        /// <summary>
        /// See  <see cref="System.Collections.Generic.ICollection{TTargetType}.Contains(TTargetType)"/>.
        /// </summary>
        public bool Contains(TTargetType item)
        {
            foreach (ObjectReference wrappedItem in wrappedList)
            {
                // Unlike Count and IndexOf, dead entries are not skipped here; matching is left to
                // EqualsTarget, and an item not implementing IIdentifiable fails the cast.
                if (wrappedItem.EqualsTarget((IIdentifiable)(object)item)) return true;
            }

            return false;
        }

        /// <summary>
        /// See <see cref="System.Collections.Generic.ICollection{TTargetType}.CopyTo(TTargetType[], int)"/>.
        /// </summary>
        public void CopyTo(TTargetType[] array, int arrayIndex)
        {
            int length = array.Length;
            // GetEnumerator boxes the struct, so this cast unboxes a copy that the loop then
            // advances on its own.
            TargetEnumerator enumerator = (TargetEnumerator)GetEnumerator();

            // Stops at the array end or when alive targets run out, without throwing: with length
            // 5, arrayIndex 3 and four alive targets, only slots 3 and 4 are written.
            for (int i = arrayIndex; (i < length) && enumerator.MoveNext(); i++)
            {
                array[i] = enumerator.Current;
            }
        }

        /// <summary>
        /// <see cref="System.Collections.Generic.ICollection{TTargetType}"/>.
        /// </summary>
        public int Count
        {
            get
            {
                int count = 0;

                IObjectReference objectLink;

                // Walks the whole wrapped list on every read, so Count costs a full pass.
                foreach (ObjectReference wrappedItem in wrappedList)
                {
                    objectLink = wrappedItem as IObjectReference;

                    if (objectLink.IsAlive) count++;
                }

                return count;
            }
        }

        /// <summary>
        /// <see cref="System.Collections.Generic.ICollection{TTargetType}"/>.
        /// </summary>
        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Yields the targets of alive entries only; dead entries are skipped inside MoveNext.
        /// </summary>
        public struct TargetEnumerator : IEnumerator<TTargetType>, System.Collections.IEnumerator
        {
            IEnumerator<ObjectReference> listEnumerator;

            public TargetEnumerator(ObjectReferenceList<ObjectReference> list)
            {
                listEnumerator = list.GetEnumerator();
            }

            #region IEnumerator<TTargetType> Members

            public TTargetType Current
            {
                get
                {
                    return (TTargetType)listEnumerator.Current.Target;
                }
            }

            #endregion

            #region IDisposable Members

            public void Dispose()
            {
                listEnumerator.Dispose();
                // After Dispose the field is null, so any further MoveNext, Current or Reset
                // throws.
                listEnumerator = null;
            }

            #endregion

            #region IEnumerator Members

            object System.Collections.IEnumerator.Current
            {
                get
                {
                    return listEnumerator.Current.Target;
                }
            }

            public bool MoveNext()
            {
                bool result = false;

                // Advances at least once and keeps going past dead entries: over [dead, alive,
                // dead], the first call stops on the second entry and the next call returns false.
                do
                {
                    result = listEnumerator.MoveNext();
                }
                while (result && (listEnumerator.Current.IsAlive == false));

                return result;
            }

            public void Reset()
            {
                listEnumerator.Reset();
            }

            #endregion
        }

        /// <summary>
        /// <see cref="IEnumerable{TTargetType}.GetEnumerator()"/>.
        /// </summary>
        public IEnumerator<TTargetType> GetEnumerator()
        {
            // The struct is boxed here, which lets CopyTo cast the result back to
            // TargetEnumerator.
            return new TargetEnumerator(wrappedList) as IEnumerator<TTargetType>;
        }

        /// <summary>
        /// <see cref="IEnumerable.GetEnumerator()"/>.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return new TargetEnumerator(wrappedList) as IEnumerator;
        }


        #endregion

        #region IList<TTargetType> Members

        /// <summary>
        /// <see cref="IList{TTargetType}.IndexOf(TTargetType)"/>.
        /// </summary>
        public int IndexOf(TTargetType item)
        {
            // Counts alive entries only: over [alive A, dead, alive B], IndexOf(B) returns 1; an
            // absent item gives -1.
            int aliveIndex = 0;
            IObjectReference objectLink;
            foreach (ObjectReference wrappedItem in wrappedList)
            {
                objectLink = wrappedItem as IObjectReference;
                if (objectLink.IsAlive)
                {
                    if (objectLink.Target.Equals(item)) return aliveIndex;
                    else aliveIndex++;
                }
            }

            return -1;
        }

        /// <summary>
        /// <see cref="IList{TTargetType}.Insert"/>.
        /// </summary>
        public void Insert(int index, TTargetType item)
        {
            int absoluteIndex = 0;
            int aliveIndex = 0;
            IObjectReference objectLink;
            // Index 0 always maps to the head of the wrapped list, before any dead entries there.
            if (index != 0)
            {
                foreach (ObjectReference wrappedItem in wrappedList)
                {
                    absoluteIndex++;
                    objectLink = wrappedItem as IObjectReference;
                    if (objectLink.IsAlive)
                    {
                        aliveIndex++;
                        // absoluteIndex has already moved past the index-th alive entry, so the
                        // insert lands right after it: over [alive A, dead X, alive B], Insert(1,
                        // C) inserts at absolute 1, before X.
                        if (aliveIndex == index) break;
                    }
                }
            }
            // If index exceeds the alive count the loop runs out, absoluteIndex equals the full
            // entry count and the item is appended.
            wrappedList.EntityListOwner.Insert(wrappedList, absoluteIndex, item);
            return;
        }

        /// <summary>
        /// <see cref="IList{TTargetType}.RemoveAt"/>.
        /// </summary>
        public void RemoveAt(int index)
        {
            // An index at or past Count is ignored rather than raising an error.
            if (index < this.Count)
            {
                TTargetType item = this[index];
                // Removal is by value: the target found at that alive position is handed to the
                // owner's Remove.
                wrappedList.EntityListOwner.Remove(wrappedList, item);
            }
        }

        /// <summary>
        /// <see cref="IList{TTargetType}.Item"/>.
        /// </summary>
        public TTargetType this[int index]
        {            
            get
            {
                int aliveIndex = 0;
                IObjectReference objectLink;
                foreach (ObjectReference wrappedItem in wrappedList)
                {
                    objectLink = wrappedItem as IObjectReference;
                    if (objectLink.IsAlive)
                    {
                        if (aliveIndex == index)
                        {
                            return objectLink.Target as TTargetType;
                        }
                        else aliveIndex++;
                    }
                }

                // An index with no alive target yields null instead of throwing.
                return null;
            }
            set
            {
                // Replacement is a remove followed by an insert at the same alive index, so both
                // go through the owner.
                RemoveAt(index);
                Insert(index, value);
            }                        
        }

        #endregion

        #region IList Members

        /// <summary>
        /// <see cref="IList.Add"/>.
        /// </summary>
        public int Add(object value)
        {
            // Reports the last alive position as the new item's index; a value not of TTargetType
            // fails the cast.
            Add((TTargetType)value);
            return this.Count -1;
        }

        /// <summary>
        /// <see cref="IList.Contains"/>.
        /// </summary>
        public bool Contains(object value)
        {
            return this.Contains((TTargetType)value);
        }

        /// <summary>
        /// <see cref="IList.IndexOf"/>.
        /// </summary>
        public int IndexOf(object value)
        {
            return this.IndexOf((TTargetType)value);
        }        

        /// <summary>
        /// <see cref="IList.Insert"/>.
        /// </summary>
        public void Insert(int index, object value)
        {
            this.Insert(index, (TTargetType)value);
        }

        /// <summary>
        /// <see cref="IList.IsFixedSize"/>.
        /// </summary>
        public bool IsFixedSize
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// <see cref="IList.Remove"/>.
        /// </summary>
        public void Remove(object value)
        {
            this.Remove((TTargetType)value);
        }

        /// <summary>
        /// <see cref="IList.Item"/>.
        /// </summary>
        object System.Collections.IList.this[int index]
        {
            get
            {
                return this[index];
                
            }
            set
            {
                // The as operator turns a value of the wrong type into null, unlike the other
                // IList members, which cast and throw.
                this[index] = value as TTargetType;                
            }
        }


        #endregion

        #region ICollection Members

        /// <summary>
        /// <see cref="ICollection.CopyTo"/>.
        /// </summary>
        public void CopyTo(Array array, int index)
        {
            // A TTargetType[] array uses the typed copy; any other array type is filled element by
            // element.
            TTargetType[] typedArray = array as TTargetType[];
            if (typedArray != null)
            {
                this.CopyTo(typedArray, index);
                return;
            }
            foreach (TTargetType item in this)
            {
                // An array too short for all targets is filled up to its end without an error.
                if (index >= array.Length) break;
                array.SetValue(item, index++);
            }
        }

        /// <summary>
        /// <see cref="ICollection.IsSynchronized"/>.
        /// </summary>
        public bool IsSynchronized
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// <see cref="ICollection.SyncRoot"/>.
        /// </summary>
        public object SyncRoot
        {
            get
            {
                // The wrapper itself serves as the lock object, since it exposes no separate one.
                return this;
            }
        }

        #endregion

        #region IClearableList Members

        /// <summary>
        /// <see cref="IClearableList.ClearList"/>.
        /// </summary>
        public void ClearList()
        {
            // Clearing is left entirely to the owner, which receives the wrapped list.
            this.wrappedList.EntityListOwner.Clear( wrappedList );
        }

        #endregion
    }
}
