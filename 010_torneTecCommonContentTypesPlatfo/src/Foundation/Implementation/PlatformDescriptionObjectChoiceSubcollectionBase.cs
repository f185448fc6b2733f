using System;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation
{
    /// <summary>
    /// Base class for all choice subcollection classes. Implements the IEnumerable interface.
    /// </summary>
    /// <typeparam name="TSub">The expected element type (all other types are skipped)</typeparam>
    /// <typeparam name="TChoice">The choice type (type of parent collection)</typeparam>
    public class PlatformDescriptionObjectChoiceSubcollectionBase<TSub, TChoice> : IEnumerable where TSub : class, IPlatformDescriptionObjectBase, TChoice where TChoice : class, IPlatformDescriptionObjectBase
    {
        private IPlatformDescriptionObjectCollection<TChoice> _choiceCollection;

        #region Constructor & Destructor

        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public PlatformDescriptionObjectChoiceSubcollectionBase()
        {
        }

        /// <summary>
        /// Constructor with parent collection instance.
        /// </summary>
        /// <param name="choiceCollection">The instance to the parent collection.</param>
        public PlatformDescriptionObjectChoiceSubcollectionBase(IPlatformDescriptionObjectCollection<TChoice> choiceCollection)
        {
            _choiceCollection = choiceCollection;
        }

        #endregion Constructor & Destructor

        #region Properties

        /// <summary>
        /// The parent collection of this collection.
        /// </summary>
        public IPlatformDescriptionObjectCollection<TChoice> ChoiceCollection
        {
            get
            {
                return _choiceCollection;
            }
        }

        /// <summary>
        /// Tells if the element or collection is flagged as deleted.
        /// </summary>
        public bool IsDeleted
        {
            get
            {
                // Deleted state and parent are forwarded, so setting them here changes the
                // underlying collection for every view on it.
                return ChoiceCollection.IsDeleted;
            }
            set
            {
                ChoiceCollection.IsDeleted = value;
            }
        }

        /// <summary>
        /// A reference to the parent element.
        /// </summary>
        public IPlatformDescriptionObjectBase ParentElement
        {
            get
            {
                return ChoiceCollection.ParentElement;
            }
            set
            {
                ChoiceCollection.ParentElement = value;
            }
        }

        /// <summary>
        /// A reference to the <see cref="IPlatformDescriptionRootElement"/> object.
        /// </summary>
        public IPlatformDescriptionRootElement RootElement
        {
            get
            {
                return ChoiceCollection.RootElement;
            }
        }

        /// <summary>
        /// Count of collection elements of type <typeparamref name="TSub"/>.
        /// </summary>
        public int Count
        {
            // Counted by scanning the whole underlying collection on each call.
            get
            {
                int count = 0;
                IEnumerator<TChoice> enumerator = ChoiceCollection.GetEnumerator();

                while (enumerator.MoveNext())
                {
                    if (enumerator.Current is TSub)
                    {
                        count++;
                    }
                }

                return count;
            }
        }

        /// <summary>
        /// Indexer for element retrieval/modification.
        /// </summary>
        /// <param name="index">Index in the collection.</param>
        /// <returns></returns>
        public virtual TSub this[int index]
        {
            // The index addresses the underlying collection, not the filtered view; an item of
            // another type yields null.
            get
            {
                return ChoiceCollection[index] as TSub;
            }
            set
            {
                ((IList<TChoice>)ChoiceCollection)[index] = value;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Clears all elements of type <typeparamref name="TSub"/> in the collection.
        /// </summary>
        public void Clear()
        {
            // Matches are gathered first so the underlying list is not modified during
            // enumeration.
            PlatformDescriptionObjectCollection<TChoice> objectsToBeRemoved = new PlatformDescriptionObjectCollection<TChoice>();

            //Scan single object collection
            IEnumerator<TChoice> enumerator = ChoiceCollection.GetEnumerator();

            while (enumerator.MoveNext())
            {
                TChoice item = enumerator.Current;
                if (item is TSub)
                {
                    objectsToBeRemoved.Add(item);
                }
            }

            //Remove all found objects
            IEnumerator<TChoice> removeEnum = objectsToBeRemoved.GetEnumerator();
            while (removeEnum.MoveNext())
            {
                TChoice item = removeEnum.Current;
                // Removed items are not flagged as deleted.
                ChoiceCollection.Remove(item);
            }
        }

        /// <summary>
        /// Tells if the collection contains the element.
        /// </summary>
        /// <param name="item">The element type to look for in the collection.</param>
        /// <returns>Returns true if the element is found and false otherwise.</returns>
        public bool Contains(TSub item)
        {
            return _choiceCollection.Contains(item);
        }

        /// <summary>
        /// Gets the index in the collection for the element.
        /// </summary>
        /// <param name="item">The element to determine the index for.</param>
        /// <returns>Returns the index of the element. If the element is not found -1 is returned.</returns>
        public int IndexOf(TSub item)
        {
            // Returns the position in the underlying collection, consistent with the indexer.
            return _choiceCollection.IndexOf(item);
        }

        /// <summary>
        /// Removes an element from collection.
        /// </summary>
        /// <param name="item">The element type to be removed from collection.</param>
        /// <returns>Returns true on success and false if the item has not been found in the collection.</returns>
        public bool Remove(TSub item)
        {
            return _choiceCollection.Remove(item);
        }

        /// <summary>
        /// Removed an element at the specified index.
        /// </summary>
        /// <param name="index">The index of the element to be removed.</param>
        public void RemoveAt(int index)
        {
            // The index refers to the underlying collection, so this can remove an item of another
            // type.
            _choiceCollection.RemoveAt(index);
        }

        /// <summary>
        /// Gets the <see cref="IEnumerator"/> for the collection.
        /// </summary>
        /// <returns>An <see cref="IEnumerator"/> for the collection.</returns>
        public IEnumerator GetEnumerator()
        {
            IEnumerator<TChoice> enumerator = ChoiceCollection.GetEnumerator();
            while (enumerator.MoveNext())
            {
                TChoice item = enumerator.Current;
                if (item is TSub)
                {
                    yield return item as TSub;
                }
            }
        }

        /// <summary>
        /// Accepts a visitor to visit the element and it's children.
        /// </summary>
        /// <param name="visitor">The visitor to visit the element and it's children.</param>
        /// <param name="role">This parameter is given to the visitor to provide additional information about the visited element.</param>
        public virtual void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }

            if (role == null)
            {
                role = this.GetType().Name;
            }

            // Unlike the full collection, the view itself is not passed to Visit; only its
            // matching items are.
            visitor.CurrentLevel++;
            int count = 0;
            foreach (IPlatformDescriptionObjectBase poe in this)
            {
                // Numbering counts only matching items, e.g. the second TSub is "[2]" wherever it
                // sits in the list.
                count++;
                if (visitor.CurrentLevel > visitor.MaxLevel)
                {
                    break;
                }
                poe.AcceptVisitor(visitor, role + "[" + count + "]");
            }

            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the ancestor element of the specified type.
        /// </summary>
        /// <typeparam name="TResult">The type of the element to search for.</typeparam>
        /// <returns>Returns the ancestor element of type <typeparamref name="TResult"/>.</returns>
        public virtual TResult GetAncestor<TResult>() where TResult : IPlatformDescriptionObjectBase
        {
            IPlatformDescriptionObjectBase pi = this.ParentElement;
            while (pi != null)
            {
                if (pi is TResult)
                {
                    return (TResult)pi;
                }
                else
                {
                    pi = pi.ParentElement;
                }
            }

            return default(TResult);
        }

        #endregion Methods
    }
}
