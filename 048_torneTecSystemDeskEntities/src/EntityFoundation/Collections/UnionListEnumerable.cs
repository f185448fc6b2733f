using System.Collections;
using System.Collections.Generic;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>
    /// Enumerator for a union list.
    /// </summary>
    /// <typeparam name="T">The type of the iterated elements.</typeparam>
    public class UnionListEnumerable<T> : IEnumerable<T>
        where T : IBaseElement
    {
        /// <summary>
        /// What every GetEnumerator call builds a fresh enumerator from, so enumerations at once
        /// over the same enumerable stay independent.
        /// </summary>
        private UnionListTreeNode unionList;
        private IBaseElement item;

        internal static UnionListEnumerable<T> Create(UnionListTreeNode unionList, IBaseElement item)
        {
            return new UnionListEnumerable<T>( unionList, item );
        }

        private UnionListEnumerable(UnionListTreeNode unionList, IBaseElement item)
        {
            this.unionList = unionList;
            this.item = item;
        }

        /// <summary>
        /// IEnumerable interface method.
        /// </summary>
        /// <returns>An enumerator which serve the collected contents.</returns>
        public IEnumerator<T> GetEnumerator()
        {
            // A fresh instance per call, so each foreach starts at the beginning.
            return new UnionListEnumerator<T>( unionList, item );
        }

        /// <summary>
        /// IEnumerable interface method.
        /// </summary>
        /// <returns>An enumerator which serve the collected contents.</returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return new UnionListEnumerator<T>( unionList, item );
        }

        private class UnionListEnumerator<TItem> : IEnumerator<TItem>
            where TItem : IBaseElement
        {
            private UnionListTreeNode unionList;
            private IBaseElement item;
            private UnionListTreeNode currentTreeNode;
            private IEnumerator<IUnionElementScalar> currentPropertyEnumerator;
            private IEnumerator<IUnionElementList> currentListEnumerator;
            private IEnumerator currentListItemEnumerator;
            private IList<UnionListTreeNode> subTreeNodes;
            private int actualIndex;

            private TItem current = default(TItem);

            public UnionListEnumerator(UnionListTreeNode unionList, IBaseElement item)
            {
                this.unionList = unionList;
                this.item = item;
                subTreeNodes = this.unionList.CollectSubTreeNodes();
                Reset();
            }

            /// <summary>
            /// Gets the current element.
            /// </summary>
            public TItem Current
            {
                get
                {
                    return current;
                }
            }

            private bool GetNextPropertyValue(out TItem value)
            {
                value = default( TItem );
                // Null scalar values are skipped, so only non-null fields are yielded.
                while (value == null && currentPropertyEnumerator.MoveNext())
                {
                    value = (TItem)currentPropertyEnumerator.Current.GetValue( item );
                }
                return value != null;
            }

            private bool GetNextListItem(out TItem item)
            {
                item = default( TItem );
                if (currentListItemEnumerator != null)
                {
                    // Nulls inside a list are skipped too. The cast throws if a list holds an
                    // element that is not a TItem.
                    while (item == null && currentListItemEnumerator.MoveNext())
                    {
                        item = (TItem)currentListItemEnumerator.Current;
                    }
                }
                while (item == null && currentListEnumerator.MoveNext())
                {
                    IEnumerable list = currentListEnumerator.Current.GetList( this.item );
                    if (list != null)
                    {
                        currentListItemEnumerator = list.GetEnumerator();
                        // Recursion moves on to the next list whenever the list just opened is
                        // empty or holds only nulls; a null list returned by a getter is skipped
                        // and the loop tries the following list.
                        if (GetNextListItem( out item )) return true;
                    }
                }
                return item != null;
            }

            /// <summary>
            /// Steps to the next element in the enumeration.
            /// </summary>
            /// <returns>Wether or not the operation was successful.</returns>
            public bool MoveNext()
            {
                if (GetNextPropertyValue( out current )) return true;
                if (GetNextListItem( out current )) return true;
                // Order is fixed: all scalar fields of a node first, then its lists, then the next
                // node in depth-first order.
                currentTreeNode = GetNextTreeNode();
                if (currentTreeNode == null) return false;
                currentPropertyEnumerator = currentTreeNode.ElementScalarChildren.GetEnumerator();
                currentListEnumerator = currentTreeNode.ElementListChildren.GetEnumerator();
                currentListItemEnumerator = null;
                // Recursion is one level per node that yields nothing, so very deep runs of empty
                // nodes use up stack.
                return MoveNext();
            }

            private UnionListTreeNode GetNextTreeNode()
            {                
                actualIndex++;
                if (subTreeNodes.Count > actualIndex)
                {
                    return subTreeNodes[actualIndex];
                }
                else return null;
            }

            /// <summary>
            /// Resets the enumerator.
            /// </summary>
            public void Reset()
            {
                // Starts on the root node itself; actualIndex of -1 makes the first
                // GetNextTreeNode return subTreeNodes[0]. The root is not in subTreeNodes, so it
                // is never visited twice.
                currentTreeNode = unionList;
                currentPropertyEnumerator = currentTreeNode.ElementScalarChildren.GetEnumerator(); 
                currentListEnumerator = currentTreeNode.ElementListChildren.GetEnumerator();
                currentListItemEnumerator = null;
                current = default( TItem );
                actualIndex = -1;
            }

            #region IEnumerator<TItem> Members

            /// <summary>
            /// Dispose resources.
            /// </summary>
            public void Dispose()
            {
                //nothing to do
            }

            #endregion

            #region IEnumerator Members

            object IEnumerator.Current
            {
                get { return this.Current; }
            }

            #endregion
        }
    }
}
