using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Components.Pool.Internal
{
    /// <summary>
    /// Defines the result element that is the result from SearchIterator - queries
    /// </summary>
    internal sealed class SearchResultElement : ISearchResultElement
    {
        #region fields

        /// <summary>
        /// Built lazily on first use of TypeName or Element, and null until then.
        /// </summary>
        private ObjectKey objectKey;
        private readonly GetObjectByKey<ObjectKey, object> getObjectByKey;

        #endregion

        /// <summary>
        /// Gets the element id.
        /// </summary>
        public Guid ElementId { get; set; }

        /// <summary>
        /// Gets the class id.
        /// </summary>
        public int ClassId { private get; set; }


        /// <summary>
        /// Gets the type name.
        /// </summary>
        public string TypeName
        {
            get
            {
                // The key is resolved from ClassId and ElementId, so both must be set before this
                // property is read.
                this.CreateObjectKey();
                return this.objectKey.TypeName;
            }
        }

        private string arPath;

        /// <summary>
        /// Gets the AUTOSAR path.
        /// </summary>
        public string ArPath
        {
            get
            {
                return arPath;
            }
            internal set
            {
                arPath = value;
            }
        }

        private string nameOfElement;

        /// <summary>
        /// Gets or sets the name of the element.
        /// </summary>
        public string NameOfElement
        {
            get
            {
                return nameOfElement;
            }
            set
            {
                nameOfElement = value;
            }
        }

        public IBaseElement Element
        {
            get
            {
                // Loads the element through the key delegate; a failed lookup leaves element null,
                // and the cast then returns null.
                this.CreateObjectKey();
                object element;
                this.getObjectByKey(this.objectKey, out element);
                return (IBaseElement)element;
            }
        }

        /// <summary>
        /// Create the object key to be able to load the SD object from open access context.
        /// </summary>
        private void CreateObjectKey()
        {
            if (this.objectKey == null)
            {
                // Single throws unless exactly one persistent type has this ClassId.
                this.objectKey = new ObjectKey(
                    DBConnectionHelper.Context.Metadata.PersistentTypes.Single(t => t.ClassId == this.ClassId)
                        .FullName, this.ElementId);
            }
        }

        public override bool Equals(object obj)
        {
            if (obj is SearchResultElement)
            {
                SearchResultElement element = (SearchResultElement)obj;
                // Compares the values the key is built from, so the lazily built keys are not needed.
                return this.ElementId == element.ElementId && this.ClassId == element.ClassId;
            }

            return false;
        }

        /// <summary>
        /// if objects are equal (id is the same)
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public static bool operator ==(SearchResultElement a, SearchResultElement b)
        {
            // Two null references are equal; a null and a non-null reference are not.
            return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        }

        /// <summary>
        /// if objects are not equal (id is not the same)
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public static bool operator !=(SearchResultElement a, SearchResultElement b)
        {
            return !(a == b);
        }

        public override int GetHashCode()
        {
            // Uses the same values as Equals, so equal elements hash alike.
            return this.ElementId.GetHashCode() ^ this.ClassId;
        }

        /// <summary>
        /// Determines whether this search result element is related to any of the specified types.
        /// The search result element is related if it is a fulfillment of one of the specified types.
        /// </summary>
        /// <param name="types">The types to check for relationship.</param>
        /// <returns>True if this element is related to one of the specified types.</returns>
        internal bool IsAssignableFrom(IEnumerable<Type> types)
        {
            Type thisType;
            // Types missing from the name-to-type map count as unrelated rather than throwing.
            if (PoolPartBase.FullNameToPersistentType.TryGetValue(this.TypeName, out thisType) == false)
            {
                return false;
            }

            return types.Any(t => t.IsAssignableFrom(thisType));
        }

        /// <summary>
        /// The out parameter carries the loaded object, and the return value tells whether the load
        /// succeeded.
        /// </summary>
        private delegate bool GetObjectByKey<in TKey, TValue>(TKey objectKey, out TValue loadedObject);
    }
}
