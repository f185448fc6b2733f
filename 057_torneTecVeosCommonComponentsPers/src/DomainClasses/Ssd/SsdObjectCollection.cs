using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.DomainClasses.Ssd
{
    /// <summary>
    /// This type represents a standard domain class collection of the ASAM-MCD-2MC Simulation Structure Description.
    /// </summary>
    public class SsdObjectCollection<TT> : List<ISsdObjectBase>, ISsdObjectCollection<TT>
        where TT : class, ISsdObjectBase
    {
        private ISsdObjectBase _parentElement;

        IEnumerator<TT> IEnumerable<TT>.GetEnumerator()
        {
            foreach (object item in (IEnumerable)this)
            {
                yield return (TT)item;
            }
        }

        public SsdObjectCollection()
        {
        }

        public SsdObjectCollection(ISsdObjectBase parent)
        {
            this.ParentElement = parent;
        }

        /// <summary>
        /// Returns the containing instance.
        /// </summary>
        public ISsdObjectBase ParentElement
        {
            get
            {
                return this._parentElement;
            }
            set
            {
                this._parentElement = value;
            }
        }

        /// <summary>
        /// Returns the containing root instance.
        /// </summary>
        public ISsdRootElement RootElement
        {
            get
            {
                // Same walk as in SsdObjectBase, starting from the collection so that items whose
                // parent is this collection can still reach the root.
                ISsdObjectBase current = this;

                while (current.ParentElement != null)
                {
                    current = current.ParentElement;
                }

                return current as ISsdRootElement;
            }
        }

        public virtual new TT this[int index]
        {
            get
            { 
                return (TT)base[index]; 
            }
            set
            {
                // Assigning null removes the entry instead of storing it, so the list never holds
                // null through this indexer and later items shift down by one.
                if (value != null)
                {
                    base[index] = value;
                    // The stored item is reparented to the collection, not to the collection's
                    // owner.
                    value.ParentElement = this;
                }
                else
                {
                    this.RemoveAt(index);
                }
            }
        }

        /// <summary>
        /// Helper method for VisitorBase implementations.
        /// </summary>
        public virtual void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            // The level is raised before the children are visited and lowered afterwards, so each
            // child sees a depth one below the collection.
            visitor.CurrentLevel++;

            IEnumerator enumerator = this.GetEnumerator();

            // The limit is checked before each item; the level does not change between items, so
            // either all items are visited or none.
            while (visitor.CurrentLevel <= visitor.MaxLevel && enumerator.MoveNext())
            {
                TT tempObj = (TT)enumerator.Current;
                tempObj.AcceptVisitor(visitor);
            }

            visitor.CurrentLevel--;
        }
    }

    /// <summary>
    /// This type represents a standard domain class collection of the ASAM-MCD-2MC Simulation Structure Description.
    /// </summary>
    public class SsdObjectChoiceSubcollection<TSub, TChoice> : ISsdObjectCollection<TSub>
        where TChoice : class, ISsdObjectBase
        where TSub : class, ISsdObjectBase, TChoice
    {
        /// <summary>
        /// The subcollection holds no items of its own; it is a filtered view over the shared
        /// choice collection.
        /// </summary>
        private ISsdObjectCollection<TChoice> _choiceCollection;

        public SsdObjectChoiceSubcollection()
        {
        }

        public SsdObjectChoiceSubcollection(ISsdObjectCollection<TChoice> choiceCollection)
        {
            this.ChoiceCollection = choiceCollection;
        }

        public ISsdObjectCollection<TChoice> ChoiceCollection
        {
            get
            {
                return _choiceCollection;
            }
            set
            {
                _choiceCollection = value;
            }
        }

        /// <summary>
        /// Returns the containing instance.
        /// </summary>
        public ISsdObjectBase ParentElement
        {
            get
            {
                // Parent and root are delegated, so setting ParentElement here changes the parent
                // of the whole choice collection.
                return this.ChoiceCollection.ParentElement;
            }
            set
            {
                this.ChoiceCollection.ParentElement = value;
            }
        }

        /// <summary>
        /// Returns the containing root instance.
        /// </summary>
        public ISsdRootElement RootElement
        {
            get
            {
                return this.ChoiceCollection.RootElement;
            }
        }

        /// <summary>
        /// Gets the number of elements actually contained in this subcollection.
        /// </summary>
        public int Count
        {
            get
            {
                // Counting walks the whole choice collection each time, so it costs linear time.
                int count = 0;
                IEnumerator enumerator = this.ChoiceCollection.GetEnumerator();

                while (enumerator.MoveNext())
                {
                    TChoice item = (TChoice)enumerator.Current;
                    if (item as TSub != null)
                    {
                        ++count;
                    }
                }

                return count;
            }
        }

        public virtual new TSub this[int index]
        {
            get
            {
                // The index is a position in the underlying choice collection, not in this
                // filtered view; an item of another choice type yields null.
                return this.ChoiceCollection[index] as TSub;
            }
            set
            {
                this.ChoiceCollection[index] = value;
            }
        }

        /// <summary>
        /// Removes all elements from the System.Collections.Generic.List<T>.
        /// </summary>
        public void Clear()
        {
            // Matches are gathered first because removing from the list while enumerating it would
            // invalidate the enumerator.
            IList<ISsdObjectBase> tempList = new List<ISsdObjectBase>();
            IEnumerator enumerator = this.ChoiceCollection.GetEnumerator();

            while (enumerator.MoveNext())
            {
                TChoice temp = (TChoice)enumerator.Current;
                if (temp as TSub != null)
                {
                    tempList.Add(temp);
                }
            }

            enumerator = tempList.GetEnumerator();

            while (enumerator.MoveNext())
            {
                TChoice temp = (TChoice)enumerator.Current;
                this.ChoiceCollection.Remove(temp);
            }
        }

        /// <summary>
        /// Determines whether an element is in the System.Collections.Generic.List<ISsdObjectBase>.
        /// </summary>
        /// <param name="item">The object to locate in the System.Collections.Generic.List<ISsdObjectBase>.</param>
        /// <returns>true if item is found in the System.Collections.Generic.List<ISsdObjectBase>; otherwise, false.</returns>
        public bool Contains(ISsdObjectBase item)
        {
            // Contains, IndexOf, Remove and RemoveAt act on the full choice collection, so indices
            // are positions in it and items of other types are found too.
            return this.ChoiceCollection.Contains(item);
        }

        /// <summary>
        /// Searches for the specified item and returns the zero-based index of the first occurrence within the entire System.Collections.Generic.List<ISsdObjectBase>.
        /// </summary>
        /// <param name="item">The object to locate in the List<ISsdObjectBase>. The value can be null for reference types.</param>
        /// <returns>The zero-based index of the first occurrence of item within the entire System.Collections.Generic.List<ISsdObjectBase>, if found; otherwise, –1.</returns>
        public int IndexOf(ISsdObjectBase item)
        {
            return this.ChoiceCollection.IndexOf(item);
        }

        /// <summary>
        /// Removes the first occurrence of a specific object from the System.Collections.Generic.List<ISsdObjectBase>.
        /// </summary>
        /// <param name="item">The item to remove from the System.Collections.Generic.List<ISsdObjectBase>. The value can be null for reference types.</param>
        /// <returns>true if item is successfully removed; otherwise, false. This method also returns false if item was not found in the System.Collections.Generic.List<ISsdObjectBase>.</returns>
        public bool Remove(ISsdObjectBase item)
        {
            return this.ChoiceCollection.Remove(item);
        }

        /// <summary>
        /// Removes the System.Collections.Generic.List<ISsdObjectBase> item at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of the entry to remove.</param>
        public void RemoveAt(int index)
        {
            this.ChoiceCollection.RemoveAt(index);
        }

        /// <summary>
        /// Returns an enumerator that iterates through this subcollection containing the actual elements.
        /// </summary>
        IEnumerator<TSub> IEnumerable<TSub>.GetEnumerator()
        {
            foreach (object item in (IEnumerable)this)
            {
                yield return (TSub)item;
            }
        }

        public IEnumerator GetEnumerator()
        {
            IEnumerator enumerator = this.ChoiceCollection.GetEnumerator();

            while (enumerator.MoveNext())
            {
                TChoice item = (TChoice)enumerator.Current;
                if (item as TSub != null)
                {
                    yield return item;
                }
            }
        }

        /// <summary>
        /// Helper method for VisitorBase implementations.
        /// </summary>
        public virtual void AcceptVisitor(IVisitor visitor)
        {
            // Only items of type TSub are visited; other entries of the choice collection are
            // skipped.
            visitor.Visit(this);

            visitor.CurrentLevel++;

            IEnumerator enumerator = this.GetEnumerator();

            while (visitor.CurrentLevel <= visitor.MaxLevel && enumerator.MoveNext())
            {
                TSub tempObj = (TSub)enumerator.Current;
                tempObj.AcceptVisitor(visitor);
            }

            visitor.CurrentLevel--;
        }
    }
}
