/*
 * A set with a single slot that reports its changes as arrays of added and removed values. Add and
 * Clear each wrap their write in a nested transaction. BeginTransaction records the slot only when
 * the depth goes from 0 to 1. EndTransaction compares that record with the current slot only when
 * the depth returns to 0. As a result, all writes inside an outer transaction end in one Changed
 * event or in none. Read transactions do nothing. Write transactions use the same counter, so
 * every Begin must be matched by an End.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.Common.Foundation.BasicDataStructureInterfaces;

namespace torneTec.Common.Foundation.BasicDataStructures.ReadSet
{
    /// <summary>
    /// A set holding at most one value: adding replaces the value. Read and written at once;
    /// inside a transaction Changed is raised once, at the outermost end, if the value changed.
    /// </summary>
    public class OneValueSet<T> : IReadSet<T>, IChangeSet<T>, ITransaction
    {
        private readonly IEqualityComparer<T> comparer;
        private bool hasValue;
        private T value;
        /// <summary>
        /// Nesting counter. Only the step from 0 to 1 takes a snapshot, and only the step from 1 to
        /// 0 may raise an event.
        /// </summary>
        private int depth;
        /// <summary>
        /// Snapshot of the slot taken at the outermost begin. EndTransaction compares it with the
        /// current slot.
        /// </summary>
        private bool valueBefore;
        private T before;

        public OneValueSet(IEqualityComparer<T> comparer)
        {
            // A null comparer falls back to the default equality of T.
            this.comparer = comparer ?? EqualityComparer<T>.Default;
        }

        public event VoidFunctor<IReadSet<T>, ReadSetChangedEventArgs<T>> Changed;

        public int Count => hasValue ? 1 : 0;

        public bool Contains(T t)
        {
            return hasValue && comparer.Equals(value, t);
        }

        public void Add(T t)
        {
            // Example: the set holds 5 and an outer transaction is open. Add(3) and then Add(5)
            // leave the slot equal to the snapshot, so no event is raised when the transaction
            // ends.
            BeginTransaction(false);
            value = t;
            hasValue = true;
            EndTransaction();
        }

        public void Clear()
        {
            BeginTransaction(false);
            // hasValue alone decides whether the set is empty. Resetting the field also drops the
            // reference to the old value.
            value = default(T);
            hasValue = false;
            EndTransaction();
        }

        public void BeginTransaction(bool undoRequested)
        {
            if (depth++ == 0)
            {
                valueBefore = hasValue;
                before = value;
            }
        }

        public IUndo EndTransaction()
        {
            if (--depth == 0)
            {
                // The slot counts as unchanged when both states are empty, or when both are full
                // with equal values. When the set is empty the comparer is never asked, so a stale
                // default(T) never matters.
                bool same = valueBefore == hasValue && (!hasValue || comparer.Equals(before, value));
                if (!same)
                {
                    // Example: replacing 5 with 3 gives added [3] and removed [5]. Clear on {5}
                    // gives added [] and removed [5].
                    var added = hasValue ? new[] { value } : new T[0];
                    var removed = valueBefore ? new[] { before } : new T[0];
                    Changed?.Invoke(this, new ReadSetChangedEventArgs<T>(added, removed));
                }
            }

            // No undo object is ever produced. The undoRequested flag is ignored.
            return null;
        }

        public ITransactionInstance BeginReadTransaction()
        {
            return null;
        }

        public bool BeginReadTransaction(TimeSpan tS, out ITransactionInstance tI)
        {
            tI = null;
            // A timed read always succeeds at once and gives no instance.
            return true;
        }

        public void EndReadTransaction(ITransactionInstance tI)
        {
        }

        public ITransactionInstance BeginWriteTransaction()
        {
            BeginTransaction(false);
            return null;
        }

        public bool BeginWriteTransaction(TimeSpan tS, out ITransactionInstance tI)
        {
            // Opens one nesting level. EndWriteTransaction closes it.
            tI = BeginWriteTransaction();
            return true;
        }

        public void EndWriteTransaction(ITransactionInstance tI)
        {
            EndTransaction();
        }

        public IEnumerator<T> GetEnumerator()
        {
            if (hasValue)
            {
                yield return value;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
