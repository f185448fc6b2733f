using System;
using System.Collections;
using System.Collections.Generic;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>A strongly typed amorphous collection, which wraps a list of <see cref="ObjectReference"/> (i.e. identifiable
    /// model element in SystemDesk) but hides the <see cref="ObjectReference"/> element, returning and accepting only the
    /// objects of type ManagedType.<br/>
    /// </summary>
    /// <typeparam name="TTargetType">Type of the elements of the target list.</typeparam>
    /// <typeparam name="TReferenceType">Type of the elements of the row list.</typeparam>
    [Serializable()]
    public class AliveTargetsWrapperCollection<TTargetType, TReferenceType> : ICollection<TTargetType>
        where TTargetType : IIdentifiable
        where TReferenceType : class, IObjectReference, IEntityBase, ISortable
    {
        #region private fields

        /// <summary>
        /// Holds no items of its own; every read and write goes through the reference list, so this
        /// collection always shows its current state.
        /// </summary>
        private ObjectReferenceListBase<TTargetType, TReferenceType> wrappedList;

        #endregion

        #region constructor

        /// <summary>
        /// Constructor for the amorphous wrapper collection, that only contains the target elements of the hidden list.
        /// </summary>
        /// <param name="wrappedList">List of object references, that should be represented by this wrapper list.</param>
        /// <exception cref="System.ArgumentNullException">List is null</exception>
        public AliveTargetsWrapperCollection(ObjectReferenceListBase<TTargetType, TReferenceType> wrappedList)
        {
            // throws a System.ArgumentNullException if the argument is null
            DoAssert.IfArgumentNull(wrappedList, "wrappedList");

            // Keeps the list itself rather than a copy, so changes to the list show up here.
            this.wrappedList = wrappedList;
        }

        #endregion

        #region public methods

        /// <summary>Add <see cref="T:System.Collections.Generic.IEnumerable`1"/> of target objects.</summary>
        /// <param name="list">List that should be added to this collection.</param>
        /// <exception cref="NullReferenceException">list is null.</exception>
        public virtual void AddRange(IEnumerable<TTargetType> list)
        {
            // Adds one item at a time, so any checks done by Add run for each item, and a failure
            // partway through keeps the items already added.
            foreach (TTargetType o in list)
            {
                Add(o);
            }
        }

        #endregion

        #region ICollection<TTargetType> members
        /// <summary>Adds an item to the collection. In fact, an <see cref="ObjectReference"/> enclosing the item is
        /// added to the wrapped model elements' list.</summary>
        /// <param name="item">
        /// Element to add.
        /// </param>
        public void Add(TTargetType item)
        {
            // The target is wrapped in a new reference by the list, which then sets its connection
            // guid; no check is made for an item already in the list.
            wrappedList.Add(wrappedList.CreateNewReference(item));
        }

        /// <summary>
        /// Remove all elements.
        /// </summary>
        public void Clear()
        {
            // Clears every reference, including those whose target is no longer alive.
            wrappedList.Clear();
        }

        /// <summary>
        /// Checks whether the target element is contained in the wrapped model elements' list.
        /// </summary>
        /// <param name="item">item to seek for</param>
        /// <returns>True if the target element is contained.</returns>
        public bool Contains(TTargetType item)
        {
            // Goes over all references, alive or not, so a target whose reference is no longer
            // alive can still be found here, even though it is not enumerated or counted.
            foreach (TReferenceType reference in this.wrappedList)
            {
                if (reference.EqualsTarget(item))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Copies the target elements into <paramref name="array"/>.
        /// </summary>
        /// <param name="array">array to copy into</param>
        /// <param name="arrayIndex">starting index</param>
        public void CopyTo(TTargetType[] array, int arrayIndex)
        {
            // Copies until the array is full or the targets run out; it neither throws nor reports
            // when the array is too small, and an index past the end copies nothing.
            int arrayLength = array.Length;
            // The cast works because GetEnumerator always returns a TargetEnumerator, so only
            // alive targets are copied.
            TargetEnumerator enumerator = (TargetEnumerator)this.GetEnumerator();
            for (int i = arrayIndex; i < arrayLength && enumerator.MoveNext(); ++i)
            {
                array[i] = enumerator.Current;
            }
        }

        /// <summary>
        /// Count of alive target elements
        /// </summary>
        public int Count
        {
            get
            {
                // Counted again on every call by walking the whole list; the result can be lower
                // than the number of references in the list, because only alive references are
                // counted.
                int count = 0;
                foreach (TReferenceType tReferenceType in this.wrappedList)
                {
                    IObjectReference reference = tReferenceType;
                    if (reference.IsAlive)
                    {
                        ++count;
                    }
                }

                return count;
            }
        }

        /// <summary>
        /// Always false.
        /// </summary>
        public bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Removes the model element that is enclosed by the given argument.
        /// </summary>
        /// <param name="item">
        /// Element to remove.
        /// </param>
        public bool Remove(TTargetType item)
        {
            // If there is no reference for the target, null is passed to Remove, whose result for
            // null is decided by the list.
            return wrappedList.Remove(wrappedList.GetReferenceForTarget(item));
        }

        #endregion

        #region IEnumerable<TTargetType> Members

        /// <summary>
        /// Returns the value of TargetEnumerator.
        /// </summary>
        public IEnumerator<TTargetType> GetEnumerator()
        {
            // Each call starts a new enumerator, so several loops can run over the list at the
            // same time without sharing position.
            return new TargetEnumerator(wrappedList);
        }
        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return new TargetEnumerator(wrappedList);
        }

        #endregion


        #region TargetEnumerator

        /// <summary>
        /// Enumerator for target elements
        /// </summary>
        public struct TargetEnumerator : IEnumerator<TTargetType>
        {
            /// <summary>
            /// Walks all references; the alive filter is applied in MoveNext.
            /// </summary>
            IEnumerator<TReferenceType> listEnumerator;

            /// <summary>
            /// Creates an enumerator over the alive targets of the given list.
            /// </summary>
            /// <param name="list">List of object references to enumerate.</param>
            public TargetEnumerator(ObjectReferenceListBase<TTargetType, TReferenceType> list)
            {
                listEnumerator = list.GetEnumerator();
            }

            #region IEnumerator<TTargetType> Members

            /// <summary>
            /// Returns the actual target.
            /// </summary>
            /// <returns>The target</returns>
            public TTargetType Current
            {
                get
                {
                    TReferenceType item = listEnumerator.Current;
                    // Before the first MoveNext or after the last, this reads whatever the list
                    // enumerator returns.
                    return (TTargetType)item.Target;
                }
            }

            /// <summary>
            /// Clears resources.
            /// </summary>
            public void Dispose()
            {
                listEnumerator.Dispose();
                // Set to null after disposing, so any later use of this enumerator throws and does
                // not read a freed enumerator.
                listEnumerator = null;
            }

            #endregion

            #region IEnumerator Members

            object IEnumerator.Current
            {
                get
                {
                    TReferenceType item = listEnumerator.Current;
                    return item.Target;
                }
            }

            /// <summary>
            /// Returns the capability of the listEnumerator.
            /// </summary>
            public bool MoveNext()
            {
                bool hasOne = false;
                TReferenceType item;
                do
                {
                    // Skips references that are not alive, so Current only ever returns an alive
                    // target and an empty or all-dead list gives false at once.
                    hasOne = listEnumerator.MoveNext();

                    if (!hasOne)
                    {
                        break;
                    }

                    item = listEnumerator.Current;
                } while (!item.IsAlive);

                return hasOne;
            }

            /// <summary>
            /// resets the listEnumerator.
            /// </summary>
            public void Reset()
            {
                // After a reset the next MoveNext skips references that are not alive again.
                listEnumerator.Reset();
            }

            #endregion

        }

        #endregion
    }
}
