using System;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties;
using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
    /// <summary>Base implementation of object reference lists.</summary>
    /// <remarks>
    /// Object reference lists are used to identify rolesof the relationship classes of the 
    /// SystemDesk system representation model.
    /// <p/>
    /// Some of them behave like collection contained in the managed class (containment, inheritance), 
    /// whereas some other can store elements only (aggregation, association).
    /// <p/>
    /// The latter augment the <see cref="OrderedEntityList{T}"/> by 
    /// returning <see cref="ObjectReference"/> instead of the actual entity.
    /// </remarks>
    /// <typeparam name="TTargetType"></typeparam>
    /// <typeparam name="TReferenceType"></typeparam>
    [Serializable()]
    public abstract class ObjectReferenceListBase<TTargetType, TReferenceType> : OrderedEntityList<TReferenceType>, IObjectReferenceListBase<TTargetType, TReferenceType>
        where TTargetType : IIdentifiable
        where TReferenceType : class, IObjectReference, IEntityBase, ISortable
    {

        #region private fields
        /// <summary>
        /// Created on first use and then reused, so every caller of AliveTargets gets the same
        /// wrapper.
        /// </summary>
        private AliveTargetsWrapperCollection<TTargetType, TReferenceType> aliveTargetsWrapperCollection = null;

        private Type compatibleType;
        /// <summary>
        /// Stamped on every reference that is added or inserted; the copy constructor copies it so
        /// a copy keeps the same connection.
        /// </summary>
        private Guid connectionGuid;
        private Type referencedTargetType;
        #endregion

        #region constructors
        /// <summary>
        /// Constructor with connection guid.
        /// </summary>
        /// <param name="connectionGuid"></param>
        public ObjectReferenceListBase(Guid connectionGuid)
        {
            this.connectionGuid = connectionGuid;
        }
        #endregion

        #region public methods

        /// <summary>Returns the amorphous enumerable <see cref="AliveTargetsWrapperCollection{TTargetType,TReferenceType}"/>, which enumerates the (non-destroyed) target instances of the
        /// role object references in this.list.</summary>
        /// <returns>An amorphous wrapper collection for non-destroyed target instances.</returns>
        /// <remarks>
        /// Returns <see cref="AliveTargetsWrapperCollection{TTargetType,TReferenceType}"/>
        /// which wraps this collection and delivers the targets of the contained <see cref="ObjectReference"/> instances
        /// only if this ObjectReference instance is not destroyed.
        /// </remarks>
        public AliveTargetsWrapperCollection<TTargetType, TReferenceType> GetAliveTargetsWrapperCollection()
        {
            return AliveTargets;
        }
        /// <summary>
        /// Returns <see cref="AliveTargetsWrapperCollection{TTargetType,TReferenceType}"/>
        /// which wraps this collection and delivers the targets of the contained <see cref="ObjectReference"/> instances
        /// only if this ObjectReference instance is not destroyed.
        /// </summary>
        public AliveTargetsWrapperCollection<TTargetType, TReferenceType> AliveTargets
        {
            get
            {
                // Made lazily; it wraps this list itself, so no refresh is needed after changes.
                // Two threads reading this at once could each create a wrapper.
                if (aliveTargetsWrapperCollection == null)
                {
                    aliveTargetsWrapperCollection = new AliveTargetsWrapperCollection<TTargetType, TReferenceType>(this);
                }

                return aliveTargetsWrapperCollection;
            }
        }

        /// <summary>Returns the entity's reference that references the passed target in the role's collection.</summary>
        /// <param name="target"> Target for which the object reference should be returned.</param>
        /// <returns> Object reference to the given target or null.</returns>
        public TReferenceType GetReferenceForTarget(TTargetType target)
        {
            foreach (TReferenceType reference in this)
            {
                // The first match wins; if more than one reference has the same target, the later
                // ones are never returned.
                if (reference.EqualsTarget(target))
                {
                    return reference;
                }
            }

            return null;
        }

        /// <summary>Removes reference of target.</summary>
        /// <param name="target"> Target for which reference should be removed.</param>
        /// <returns>True if reference was found and removed.</returns>
        public bool RemoveTarget(TTargetType target)
        {
            TReferenceType reference = GetReferenceForTarget(target);

            // The short circuit keeps null from being passed to Remove when the target is not in
            // the list.
            return reference != null && Remove(reference);
        }


        #region type handling
        /// <summary>Checks, if all targets of references contained in this list are of given type.</summary>
        /// <param name="givenType"> Type, which all target have to comply with.</param>
        /// <returns> True if all targets are of given type.</returns>
        public bool AreTargetCompatible(Type givenType)
        {
            // An empty list gives true, because TrueForAll holds when there are no items.
            return TrueForAll(item => item.IsTargetCompatible(givenType));
        }

        /// <summary>Adds additional method to type checking mechanism.</summary>
        /// <param name="givenType"> Type to check target types against.</param>
        public void AddTypeCheckMethod(Type givenType)
        {
            // Only the last type given is used by the check, but each call registers CheckType
            // again.
            compatibleType = givenType;
            AddAdditionalAddItemCheck(CheckType);
        }

        /// <summary>Method which checks <see cref= "T:System.Type"/>.</summary>
        /// <param name="item">Object to check.</param>
        /// <param name="errorHandling">How to handle errors.</param>
        /// <param name="messages">Error messages for handling.</param>
        /// <returns>True if check passed.</returns>
        /// <exception cref="InvalidCastException"> if error handling is to throw an exception.</exception>
        private new bool CheckType(object item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Items that are not of the reference type fail the check, as do references whose
            // target is of the wrong type.
            if (item is TReferenceType)
            {
                TReferenceType reference = (TReferenceType)item;
                if (reference.IsTargetCompatible(compatibleType))
                {

                    return true;
                }
            }

            string messageText = EntityFoundationProperties.EntityFoundationResources.CheckCorrectTypeErrorMessage;
            // The type that was expected is added to the message so the failing check can be told
            // apart.
            messageText += " (" + compatibleType.ToString() + ")";

            // throw a System.InvalidCastException if the argument has not the correct type
            if (errorHandling == ErrorHandlingEnum.ThrowException)
            {
                // When the handling is to throw, the error handler is never reached.
                throw new InvalidCastException(messageText);
            }

            // For other handling kinds the error goes to the error handler, and false tells the
            // caller the add did not pass the check.
            DoErrorHandlingMethodCheck(messageText, errorHandling, messages);
            return false;
        }
        #endregion type handling

        internal abstract TReferenceType CreateNewReference(TTargetType item);

        /// <summary>Added a bare argument.</summary>
        /// <param name="item">
        /// Element to add.
        /// </param>
        /// <param name="bare"></param>
        /// <exception cref="NullReferenceException">item is null.</exception>
        /// <exception cref="System.InvalidOperationException">Adding to a not active list (copy in progress).</exception>
        protected override void InternalAdd(TReferenceType item, bool bare)
        {
            // The base add runs first, and the guid is stamped only once it returns; an add that
            // throws leaves the item unstamped.
            base.InternalAdd(item, bare);
            item.SetConnectionGuid(connectionGuid);
        }

        /// <summary>Inserts item at given index.</summary>
        /// <param name="index">
        /// Zero-based index at which the item is inserted.
        /// </param>
        /// <param name="item">
        /// Item that should be inserted.
        /// </param>
        /// <exception cref="NullReferenceException">item is null.</exception>
        /// <exception cref="System.IndexOutOfRangeException">index is negative or greater than the current count of this collection.</exception>
        protected internal override void InternalInsert(int index, TReferenceType item)
        {
            base.InternalInsert(index, item);
            // Same order as for add: the guid is stamped only once the base insert has worked.
            item.SetConnectionGuid(connectionGuid);
        }

        /// <summary>
        /// Returns whether the object reference <paramref name="element"/> is contained in the list. The method
        /// uses the <see cref="Object.Equals"/> method to compare the references.
        /// </summary>
        /// <param name="element"> A reference</param>
        /// <param name="foundRef">contained equal reference or null</param>
        /// <returns>True if equal reference is contained in list.</returns>
        public bool ContainsEqualReference(ObjectReference element, out TReferenceType foundRef)
        {
            foreach (TReferenceType curElement in this)
            {
                // Compares with Equals rather than with the same instance, so a different
                // reference object that is equal still counts as a match.
                if (curElement.Equals(element))
                {
                    foundRef = curElement;
                    return true;
                }
            }
            foundRef = null;
            return false;
        }
        #endregion

        #region Copy Constructor
        /// <summary>
        ///  Copies/CloneS the <i>source</i> Collection into this <i>target</i> Collection 
        /// using the specified <paramref name="copyKind"/>. 
        ///  <p/>
        ///  <b>Shallow Copy.</b> This copy-variant is less complex than the Deep Copy, but 
        ///  maintains the association from the copied object to the same target element
        ///  as the original-object does.
        ///  This means that the target object (element after copying) is <i>not</i>
        ///  copied but only remembered as element of this collection.
        ///  <p/>
        ///  <b>Deep Copy.</b> This copy-variant performs a copy of the attributes
        ///  of the target objects of the collection into a <i>new</i> instance of this
        ///  target and remebers this <i>new</i> target in this collection.  
        ///  </p>
        /// @param copyKind Indicates if a "shallow copy" or "deep copy" should be performed.
        /// <paramref name="source"/>  The instance from which this object should be copied
        /// <paramref name="copyProtocol"/> The protocol that associates copied object in case of "deep copy", is otherwise <code>null</code>
        /// <exception cref= "ArgumentException" > Throws exception if unknown {@link CopyKind} is given.</exception>
        /// <exception cref ="ArgumentNullException">Thrown, if source argument is null</exception>
        /// </summary>
        protected ObjectReferenceListBase(ObjectReferenceListBase<TTargetType, TReferenceType> source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // In both copy kinds the type, guid and target type are copied first, then the kind's
            // own copy step runs.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    InitializePrimitivesForCopy(source);
                    InitializeForDeepCopy(source, copyProtocol);
                    break;
                case CopyKind.ShallowCopy:
                    InitializePrimitivesForCopy(source);
                    InitializeForShallowCopy(source);
                    break;
                default:
                    // An unknown copy kind throws, but only after the base constructor has already
                    // run.
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }
        #endregion Copy Constructor

        #region methods
        private void Initialize()
        {
        }

        private void InitializeByConstructor()
        {
            Initialize();
            InternalInitialize();
        }

        private void InitializeForDeepCopy(ObjectReferenceListBase<TTargetType, TReferenceType> source, ICopyProtocol copyProtocol)
        {
        }

        private void InitializeForShallowCopy(ObjectReferenceListBase<TTargetType, TReferenceType> source)
        {
        }

        private void InitializePrimitivesForCopy(ObjectReferenceListBase<TTargetType, TReferenceType> source)
        {
            compatibleType = source.compatibleType;
            // A copy keeps the source's connection guid, so references added to the copy are
            // stamped the same way.
            connectionGuid = source.connectionGuid;
            referencedTargetType = source.referencedTargetType;
        }

        /// <summary>Initialize subsetted roles.</summary>
        protected override void InitializeSubsettedRolls()
        {
            base.InitializeSubsettedRolls();
        }

        private void InternalInitialize()
        {
        }
        #endregion
    }
}
