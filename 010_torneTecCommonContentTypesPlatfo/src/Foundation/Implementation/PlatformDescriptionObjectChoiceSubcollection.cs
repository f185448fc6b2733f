using System;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation
{
    /// <summary>
    /// Implements the interface <see cref="IPlatformDescriptionObjectSubcollection{TSub}"/>
    /// and additionally derives from <see cref="PlatformDescriptionObjectChoiceSubcollectionBase{TSub, TChoice}"/>.
    /// </summary>
    /// <typeparam name="TSub">The expected element type (all other types are skipped)</typeparam>
    /// <typeparam name="TChoice">The choice type (type of parent collection)</typeparam>
    public class PlatformDescriptionObjectChoiceSubcollection<TSub, TChoice> : PlatformDescriptionObjectChoiceSubcollectionBase<TSub, TChoice>,
                                                                               IPlatformDescriptionObjectSubcollection<TSub>
        where TSub : class, IPlatformDescriptionObjectBase, TChoice where TChoice : class, IPlatformDescriptionObjectBase
    {
        #region Constructor & Destructor

        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public PlatformDescriptionObjectChoiceSubcollection()
            : base()
        {
        }

        /// <summary>
        /// Constructor with parent collection instance.
        /// </summary>
        /// <param name="choiceCollection">The instance to the parent element/collection.</param>
        public PlatformDescriptionObjectChoiceSubcollection(IPlatformDescriptionObjectCollection<TChoice> choiceCollection)
            : base(choiceCollection)
        {
        }

        #endregion Constructor & Destructor

        #region IEnumerable<TSub_Operation> Members

        /// <summary>
        /// Gets the <see cref="IEnumerator{T}"/> for the collection.
        /// </summary>
        /// <returns>An <see cref="IEnumerator{T}"/> for the collection.</returns>
        public new System.Collections.Generic.IEnumerator<TSub> GetEnumerator()
        {
            // Typed enumerator hiding the base one; it yields the same filtered items.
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

        #endregion IEnumerable<TSub_Operation> Members

        #region IPlatformDescriptionObjectSubcollection Members

        /// <summary>
        /// Deletes the specified child element.
        /// </summary>
        /// <param name="objectToBeDeleted">The child element to be deleted. If it is null all child elements are deleted.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">Is thrown if the child element is not found.</exception>
        public virtual void DeleteChild(IPlatformDescriptionObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted == null)
            {
                // All matching items are marked deleted recursively, then removed by Clear; items
                // of other types remain.
                IEnumerator<TSub> e = this.GetEnumerator();
                while (e.MoveNext())
                {
                    IPlatformDescriptionObjectBase po = e.Current as IPlatformDescriptionObjectBase;
                    po.DeleteChild(null);
                    po.IsDeleted = true;
                }

                this.Clear();
            }
            else
            {
                // Membership is checked against the whole underlying collection, so an item of
                // another type is also deleted.
                if (this.ChoiceCollection.Contains(objectToBeDeleted as TChoice))
                {
                    this.ChoiceCollection.Remove(objectToBeDeleted as TChoice);
                    objectToBeDeleted.IsDeleted = true;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("The object to be deleted is not a contained in this collection.");
                }
            }
        }

        #endregion //IPlatformDescriptionObjectSubcollection Members
    }
}
