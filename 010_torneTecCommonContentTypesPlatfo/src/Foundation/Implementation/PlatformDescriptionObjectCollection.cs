using System;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation
{
    /// <summary>
    /// Implements the <see cref="IPlatformDescriptionObjectCollection{TT}"/> interface and additionally
    /// derives from <see cref="List{T}"/> to reuse generic list functionality.
    /// </summary>
    /// <typeparam name="TT"></typeparam>
    public class PlatformDescriptionObjectCollection<TT> : List<TT>, IPlatformDescriptionObjectCollection<TT> where TT : class, IPlatformDescriptionObjectBase
    {
        private bool _isDeleted;
        private IPlatformDescriptionObjectBase _parentElement;

        #region Constructor & Destructor

        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public PlatformDescriptionObjectCollection()
        {
        }

        /// <summary>
        /// Constructor with parent element.
        /// </summary>
        /// <param name="parent">The instance to the parent element (or null if there is none).</param>
        public PlatformDescriptionObjectCollection(IPlatformDescriptionObjectBase parent)
        {
            this.ParentElement = parent;
        }

        #endregion //Constructor & Destructor

        #region IPlatformDescriptionObjectBaseCollection Members

        /// <summary>
        /// Tells if the element or collection is flagged as deleted.
        /// </summary>
        public bool IsDeleted
        {
            get
            {
                return _isDeleted;
            }
            set
            {
                _isDeleted = value;
            }
        }

        /// <summary>
        /// A reference to the parent element.
        /// </summary>
        public IPlatformDescriptionObjectBase ParentElement
        {
            get
            {
                return _parentElement;
            }
            set
            {
                _parentElement = value;
            }
        }

        /// <summary>
        /// A reference to the <see cref="IPlatformDescriptionRootElement"/> object.
        /// </summary>
        public IPlatformDescriptionRootElement RootElement
        {
            get
            {
                IPlatformDescriptionObjectBase pi = this;

                // Climbs parents to the topmost object; the result is null if that object is not a
                // root element.
                while (pi.ParentElement != null)
                {
                    pi = pi.ParentElement;
                }

                return pi as IPlatformDescriptionRootElement;
            }
        }

        /// <summary>
        /// Indexer for element retrieval/modification. Setting null removes the element at the index.
        /// </summary>
        /// <param name="index">Index in the collection.</param>
        /// <returns></returns>
        public new virtual TT this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                // Assigning null removes the entry instead of storing it, so later entries shift
                // down by one.
                if (value != null)
                {
                    base[index] = value;
                    // Reparents the new element; the element it replaced keeps its old parent
                    // link.
                    value.ParentElement = this;
                    return;
                }

                this.RemoveAt(index);
            }
        }

        /// <summary>
        /// Accepts a visitor to visit the element and it's children.
        /// </summary>
        /// <param name="visitor">The visitor to visit the element and it's children.</param>
        /// <param name="role">This parameter is given to the visitor to provide additional information about the visited element.</param>
        public virtual void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // Deleted collections and their children are skipped entirely.
            if (this.IsDeleted)
            {
                return;
            }

            if (role == null)
            {
                role = this.GetType().Name;
            }

            visitor.Visit(this, role);

            visitor.CurrentLevel++;

            int count = 0;
            // Children get roles numbered from 1, e.g. "Items[1]", "Items[2]".
            foreach (IPlatformDescriptionObjectBase poe in this)
            {
                count++;
                // Once the level exceeds MaxLevel no children are visited, but the collection
                // itself already was.
                if (visitor.CurrentLevel > visitor.MaxLevel)
                {
                    break;
                }
                poe.AcceptVisitor(visitor, role + "[" + count + "]");
            }

            // Restored so sibling visits start at the same depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Gets the ancestor element of the specified type.
        /// </summary>
        /// <typeparam name="TResult">The type of the element to search for.</typeparam>
        /// <returns>Returns the ancestor element of type <typeparamref name="TResult"/>.</returns>
        public virtual TResult GetAncestor<TResult>() where TResult : IPlatformDescriptionObjectBase
        {
            // Starts from the parent, so this collection itself is never returned.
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

        /// <summary>
        /// Tries to add an element to the collection.
        /// </summary>
        /// <param name="element">The element to add.</param>
        /// <returns>Returns true on success and false otherwise (e.g. element type is incorrect).</returns>
        public virtual bool TryAdd(object element)
        {
            TT te = element as TT;

            if (te == null)
            {
                return false;
            }

            // Plain List.Add does not set the parent; only this path and the indexer setter do.
            this.Add(te);
            te.ParentElement = this;

            return true;
        }

        /// <summary>
        /// Deletes the specified child element.
        /// </summary>
        /// <param name="objectToBeDeleted">The child element to be deleted. If it is null all child elements are deleted.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">Is thrown if the child element is not found.</exception>
        public virtual void DeleteChild(IPlatformDescriptionObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted == null)
            {
                // Deletes recursively, marking each child deleted before the list is emptied.
                IEnumerator<TT> e = this.GetEnumerator();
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
                // Elements of another type or not in the list throw instead of returning false.
                // Removal only marks the element itself, not its children.
                if (this.Contains(objectToBeDeleted as TT))
                {
                    this.Remove(objectToBeDeleted as TT);
                    objectToBeDeleted.IsDeleted = true;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("The object to be deleted is not a contained in this collection.");
                }
            }
        }

        #endregion //IPlatformDescriptionObjectBaseCollection Members
    }
}
