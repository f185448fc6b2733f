namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Implementation
{
    /// <summary>
    /// Common base class for all classes in this namespace.
    /// </summary>
    public class PlatformDescriptionObjectBase : IPlatformDescriptionObjectBase
    {
        /// <summary>
        /// Neither field is serialized and neither changes object identity. They only describe the
        /// object's place in the tree.
        /// </summary>
        bool _isDeleted = false;
        IPlatformDescriptionObjectBase _parentElement = null;

        /// <summary>
        /// The number of created instances.
        /// </summary>
        public static ulong NumOfCreatedObjects;

        /// <summary>
        /// The number of finalized instances.
        /// </summary>
        public static ulong NumOfDisposedObjects;

        /// <summary>
        /// Initializes a new instance of the <see cref="PlatformDescriptionObjectBase"/> class.
        /// </summary>
        public PlatformDescriptionObjectBase()
        {
            // These static counters are updated without synchronization. They are only approximate
            // when objects are created or finalized on several threads, and the finalizer runs on
            // the finalizer thread.
            NumOfCreatedObjects++;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PlatformDescriptionObjectBase"/> class.
        /// </summary>
        /// <param name="parent">The <see cref="IPlatformDescriptionObjectBase"/> instance that contains this one.</param>
        public PlatformDescriptionObjectBase(IPlatformDescriptionObjectBase parent)
        {
            ParentElement = parent;
            NumOfCreatedObjects++;
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="PlatformDescriptionObjectBase"/> class.
        /// </summary>
        ~PlatformDescriptionObjectBase()
        {
            // This runs on the finalizer thread at a time the garbage collector chooses, so the
            // counter lags behind NumOfCreatedObjects.
            NumOfDisposedObjects++;
        }

        /// <summary>
        /// Gets the root element of the Foundation model element instances.
        /// </summary>
        /// <remarks>
        /// The value of the property will only be availble if the IARObject instance is part of an IPlatformDescription instance.
        /// </remarks>
        /// <value>The root element of all FoundationModel element instances.</value>
        public IPlatformDescriptionRootElement RootElement
        {
            get
            {
                // The loop follows ParentElement links up to the top. A cycle of parents would
                // make it loop forever.
                IPlatformDescriptionObjectBase parent = this;
                while (parent.ParentElement != null)
                {
                    parent = parent.ParentElement;
                }
                // If the topmost object is not a root element, for example a detached subtree,
                // this returns null.
                return parent as IPlatformDescriptionRootElement;
            }
        }

        #region IObjectBase Members

        /// <summary>
        /// Gets or sets a value indicating whether this instance is deleted.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is deleted; otherwise, <c>false</c>.
        /// The default value is false.
        /// </value>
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
        /// Gets or sets the parent element.
        /// </summary>
        /// <value>
        /// The parent element.
        /// The default value is null.
        /// </value>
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
        /// Accept the visitor.
        /// </summary>
        /// <param name="visitor">The visitor that should visit the object.</param>
        /// <param name="role">A string that provides sontext information.</param>
        public virtual void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // TT is always the base interface here. The validator still picks rules by the
            // object's runtime type.
            visitor.Visit<IPlatformDescriptionObjectBase>(this, role);
        }

        /// <summary>
        /// Gets first parent of type <typeparamref name="TResult"/>.
        /// </summary>
        /// <typeparam name="TResult">The type of the parent to find.</typeparam>
        /// <returns>The parent of type <typeparamref name="TResult"/>.</returns>
        public virtual TResult GetAncestor<TResult>()
            where TResult : IPlatformDescriptionObjectBase
        {
            // The search starts at the parent, so this object itself is never returned even if it
            // matches TResult.
            IPlatformDescriptionObjectBase parent = this.ParentElement;
            while (parent != default(IPlatformDescriptionObjectBase))
            {
                if (parent is TResult result)
                {
                    return result;
                }
                parent = parent.ParentElement;
            }
            // If no ancestor matches, this returns null for reference types.
            return default(TResult);
        }

        /// <summary>
        /// Deletes the child.
        /// </summary>
        /// <param name="objectToBeDeleted">The object to be deleted.</param>
        public virtual void DeleteChild(IPlatformDescriptionObjectBase objectToBeDeleted)
        {
        }
        #endregion
    }
}
