namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
    using Communication;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using Telerik.OpenAccess;

    /// <summary>
    /// Defines a detail on how a <see cref='Runnable'/> uses a <see cref='InterRunnableVariable'/>.
    /// 
    /// A WrittenInterRunnableVariableAccessDetail 
    ///  means that the associated <see cref='InterRunnableVariableValue'/>  
    /// is written
    /// by the runnable
    /// <br/>
    /// A ReadInterRunnableVariableAccessDetail 
    ///  means that the individual 
    ///  <see cref='InterRunnableVariableValue'/>  
    ///  is read by the <see cref='Runnable'/>.
    /// 
    /// </summary>
    [DomainClassInfo]
    [PersistentAttribute] // ORM attribute
    [Serializable]
    public sealed partial class UsedInterRunnableVariableDetailValue : SynchronizableValueElement, IProtectableEntity, IOrResolvable, ObjectReference.ITargetDeletionObserver
    {
        #region Attributes

        private VariableAccessType accessType;

        [BaseElement.OwnedEntitiesAttribute]
        [DefaultFetchGroup(true)]
        private ObjectReference associatedVariable;

        private static DomainClassInfo staticClassInfo;
        
        [Obsolete("This does not make any sense. Owner could not be a library element.")]
        public static UsedInterRunnableVariableDetailValue CreateNew(Runnable owner)
        {
            return new UsedInterRunnableVariableDetailValue(owner);
        }

        /// <summary>
        /// Creates a new instance of type <see cref='UsedInterRunnableVariableDetailValue'/>.
        /// </summary>
        /// <param name="owner">The owner of this new instance.</param>
        /// <returns>The new instance created.</returns>
        public static UsedInterRunnableVariableDetailValue CreateNew(RunnableValue owner)
        {
            return new UsedInterRunnableVariableDetailValue(owner);
        }

        /// <summary>
        /// Creates a new instance of type <see cref='UsedInterRunnableVariableDetailValue'/>.
        /// </summary>
        /// <param name="owner">The owner of this new instance.</param>
        /// <param name="libraryElement">The library element to be used.</param>
        /// <returns>The new instance created.</returns>
        internal static UsedInterRunnableVariableDetailValue CreateNew(RunnableValue owner, UsedInterRunnableVariableDetail libraryElement)
        {
            var instance = new UsedInterRunnableVariableDetailValue(owner);
            instance.LibraryElementLink = libraryElement;

            instance.SynchronizeFromLibrary();
            return instance;
        }

        /// <summary>
        /// Returns <c>true</c> if the <see cref='AssociatedVariable'/> referenced 
        /// by this instance is synchronizable.
        /// </summary>
        internal bool IsAssociatedVariableSynchronizable
        {
            get { return ObjectReference.IsSynchronizable(associatedVariable); }
        }
        #endregion // Attributes
        
        #region Copy Operations
        private UsedInterRunnableVariableDetailValue(UsedInterRunnableVariableDetailValue source,
            ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            if (source.associatedVariable != null)
            {
                // Each copied reference goes through the copy protocol, so an ObjectReference
                // already copied in this operation is reused rather than duplicated, and the
                // copy's reference stays distinct from the source's.
                associatedVariable = source.associatedVariable.DeepCopy(copyProtocol) as ObjectReference;
            }

            InitializePrimitivesForCopy(source);

            // Runs after the reference is copied, because the new reference still points at the
            // source as its owner until this call repoints it to the copy.
            UpdateOwnerAfterCopy(this.associatedVariable);
        }
        #endregion // Overridden Copying
        
        #region Properties

        /// <summary>
        /// Gets or sets the <see cref='VariableAccessType'/>.
        /// </summary>
        [Category("Debug")]
        [PropertyChangedEvent]
        [UncheckedGetter]
        public VariableAccessType AccessType
        {
            get
            {
                return accessType;
            }
            set
            {
                ElementCheckResult checkResult = TrySetAccessType(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }
        
        /// <summary>
        /// Gets or sets the <see cref='InterRunnableVariableValue'/> associated with the 
        /// access specified by this instance.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        [Category("Debug")]
        public InterRunnableVariableValue AssociatedVariable
        {
            get
            {
                return GetAssociatedVariable();
            }
            set
            {
                ElementCheckResult checkResult = TrySetAssociatedVariable(value);
                BaseElement.EvaluateResultForException(checkResult);
            }
        }

        /// <summary>
        /// Gets the value of associated variable.
        /// </summary>
        /// <returns>the value of associated variable</returns>
        private InterRunnableVariableValue GetAssociatedVariable()
        {
            if (associatedVariable == null || !associatedVariable.CheckGetTarget())
            {
                return null;
            }
            return (InterRunnableVariableValue) associatedVariable.Target;
        }

        /// <summary>
        /// Sets the associatedvariable property to the specified value.
        /// <param name="value">The new variable the UsedInterRunnableVariableDetail is associated with.</param>
        /// </summary>
        private void SetAssociatedVariable(InterRunnableVariableValue value)
        {
            // The change is recorded as existence-relevant for synchronization, so swapping the
            // variable counts as a structural change and not an ordinary update.
            SetORProperty(associatedVariable, newOR => this.associatedVariable = newOR,
                value, this, "AssociatedVariable", SynchronizationRelevanceKind.Existence);

            // Runs after the reference is replaced, so a later read of Name builds the default
            // from the new variable. A name the user typed is kept. The name is cleared only when
            // a variable is set, because CheckSetName takes an empty name only while a variable
            // exists.
            if (DataAccessDetail.HasDefaultName(this) && value != null)
            {
                // clear non-default name so that the name will be calculated dynamically at uml export/exchange time.
                SetName(string.Empty);
            }
        }
        
        /// <summary>
        /// Performs a check of the given variable if there exists already a <see cref='UsedInterRunnableVariableDetailValue'/> 
        /// with the same <see cref='VariableAccessType'/> and variable.
        /// </summary>
        /// <param name="value">
        /// The <see cref='InterRunnableVariableValue'/> that is to be checked as the variable
        /// of this <see cref='UsedInterRunnableVariableDetailValue'/>.
        /// </param>
        /// <returns>
        /// Returns <see cref='ElementCheckResult.Empty'/> if it does not exist already or
        /// <see cref='ElementCheckResult.Reason'/> with a corresponding message.
        /// </returns>
        /// <remarks>Use the <see cref='Analyzer.AnalyzeSetAssociatedVariable'/> method to inform the end user why a set command with the given value 
        /// is not allowed.</remarks>
        public ElementCheckResult DoesNoEquivalentInterRunnableVariableAccessDetailExist(InterRunnableVariableValue value)
        {
            UsedInterRunnableVariableDetailValue returnValue = null;

            // Assumes the owner is always a RunnableValue; any other owner makes this cast throw.
            RunnableValue runnable = (RunnableValue)Owner;
            foreach (UsedInterRunnableVariableDetailValue usedInterRunnableVariableDetailValue in
                                    runnable.UsedInterRunnableVariablesDetail)
            {
                // A detail counts as a duplicate only if it matches on both variable and access
                // type, so one runnable may hold a read and a write detail for the same variable.
                // Comparing with this stops the element from clashing with itself when its own
                // variable is set again.
                if (usedInterRunnableVariableDetailValue != this
                    && usedInterRunnableVariableDetailValue.AssociatedVariable == value
                    && usedInterRunnableVariableDetailValue.AccessType == AccessType)
                {
                    returnValue = usedInterRunnableVariableDetailValue;
                    break;
                }
            }

            if (returnValue == null) return ElementCheckResult.Empty;
            // The message and exception are built by lambdas, so nothing is created until a caller
            // asks for them.
            return new ElementCheckResult(() => new EquivalentInterRunnableVariableAccessDetailMessage(runnable.ToString(), value.ToString()), () => new EquivalentInterRunnableVariableAccessDetailException(new EquivalentInterRunnableVariableAccessDetailMessage(runnable.ToString(), value.ToString())));
        }

        /// <summary>
        /// Performs a check of the given variable if the InterRunnableVariable is from the same entity than the RunnableValue.
        /// </summary>
        /// <param name="value">
        /// The <see cref='InterRunnableVariableValue'/> that is to be checked as the variable
        /// of this <see cref='UsedInterRunnableVariableDetailValue'/>.
        /// </param>
        /// <returns>
        /// Returns <see cref='ElementCheckResult.Empty'/> if the entities are equal or
        /// <see cref='ElementCheckResult.Reason'/> with a corresponding message.
        /// </returns>
        private ElementCheckResult DoesInterRunnableVariableOwnerEqualThisOwner(InterRunnableVariableValue value)
        {
            // Assumes both owners are InternalBehaviourEntityValue; the variable's owner and this
            // detail's grand-owner (runnable, then entity) must be the same entity.
            InternalBehaviourEntityValue externalVariableOwner = (InternalBehaviourEntityValue)value.Owner;
            InternalBehaviourEntityValue ownerThisThis = (InternalBehaviourEntityValue)Owner.Owner;

            // Performance optimization: use entity id instead of reference comparison which is quite slow
            if (externalVariableOwner.Id != ownerThisThis.Id)
            {
                return new ElementCheckResult(() => new CheckSetAssociatedInterRunnableVariableParameterMessage(),
                                              () =>
                                                  new CheckSetAssociatedInterRunnableVariableParameterException(
                                                      new CheckSetAssociatedInterRunnableVariableParameterMessage()));
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Performs a check if the given <see cref='InterRunnableVariableValue'/> can be set as 
        /// the variable for this <see cref='UsedInterRunnableVariableDetailValue'/>.
        /// </summary>
        /// <param name="value">
        /// The <see cref='InterRunnableVariableValue'/> <b>variable</b> that is to be checked as the variable 
        /// of this <see cref='UsedInterRunnableVariableDetailValue'/>.
        /// </param>
        /// <returns>
        /// Returns <see cref='ElementCheckResult.Empty'/> if value can be set as <see cref='AssociatedVariable'/> or
        /// <see cref='ElementCheckResult.Reason'/> with a corresponding message.
        /// </returns>
        /// <remarks>Use the <see cref='Analyzer.AnalyzeSetAssociatedVariable'/> method to inform the end user why a set command with the given value 
        /// is not allowed.</remarks>
        public ElementCheckResult CheckSetAssociatedVariable(InterRunnableVariableValue value)
        {
            // A null variable is rejected here, so the duplicate and owner checks can dereference
            // value freely. The result is that the public setter cannot clear the association.
            DoAssert.IfArgumentNull(value, "value");

            ElementCheckResult result = DoesNoEquivalentInterRunnableVariableAccessDetailExist(value);

            // The owner check runs only when the duplicate check passed, so at most one failure
            // reason comes back.
            result = result && DoesInterRunnableVariableOwnerEqualThisOwner(value);

            return result;
        }

        /// <summary>
        /// Performs a set of the given <see cref='InterRunnableVariableValue'/> for the
        /// variable of this <see cref='UsedInterRunnableVariableDetailValue'/> if such an operation is allowed.
        /// </summary>
        /// <param name="value">
        /// The <see cref='InterRunnableVariableValue'/> that is to be set as the variable
        /// of this <see cref='UsedInterRunnableVariableDetailValue'/>.
        /// </param>
        /// <returns>
        /// If it is allowed, the value will be set and returned value will be <see cref='ElementCheckResult.Empty'/>. If not allowed,
        /// the value will <b>not</b> be set and returned value will be <see cref='ElementCheckResult.Reason'/>.
        /// 
        /// </returns>
        /// <remarks>Use the <see cref='Analyzer.AnalyzeSetAssociatedVariable'/> method to inform the end user why a set command with the given value 
        /// is not allowed.</remarks>
        public ElementCheckResult TrySetAssociatedVariable(InterRunnableVariableValue value)
        {
            ElementCheckResult returnValue = CheckSetAssociatedVariable(value);

            // The set happens only when every check passes; otherwise the state stays as it was
            // and the caller gets the reason.
            if (returnValue)
            {
                SetAssociatedVariable(value);
            }

            return returnValue;
        }


        /// <summary>
        /// Performs a check if the given value can be set as <see cref='AccessType'/>.
        /// </summary>
        /// <param name="value">The value to set as <see cref='AccessType'/>.</param>
        /// <returns>Returns <see cref='ElementCheckResult.Empty'/> if value can be set as <see cref='AccessType'/> or
        /// <see cref='ElementCheckResult.Reason'/> with a corresponding message.</returns>
        /// <remarks>Use the <see cref='Analyzer.AnalyzeSetAccessType'/> method to inform the end user why a set command with the given value 
        /// is not allowed.</remarks>
        public ElementCheckResult CheckSetAccessType(VariableAccessType value)
        {
            // The value itself is not checked. Only write permission is, which depends on the
            // element's synchronization state.
            var result = CheckIsAccessTypeWriteable();
            return result;
        }
        
        /// <summary>
        /// Indicates weather the property <see cref='AccessType'/> is writeable.
        /// </summary>
        /// <returns>
        /// Returns <see cref='ElementCheckResult.Empty'/> if <see cref='AccessType'/> is writeable or
        /// <see cref='ElementCheckResult.Reason'/> with a corresponding message.
        /// </returns>
        /// <remarks>Use the <see cref='Analyzer.AnalyzeIsAccessTypeWriteable'/> method to inform the end user why a set command with the given value 
        /// is not allowed.</remarks>
        public ElementCheckResult CheckIsAccessTypeWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }

        #endregion // Properties
        
        #region Inherited operations
        /// <summary>
        /// Performs a deep copy of the element.
        /// </summary>
        /// <param name="copyProtocol">Contains a list of older copy protocols.</param>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returning the copy already recorded keeps shared and cyclic references to one copy
            // per element within a single copy operation, and stops endless recursion.
            if (copyProtocol.Contains(this))
                return copyProtocol[this];

            var instance = new UsedInterRunnableVariableDetailValue(this, copyProtocol);

            // Called only once the copy constructor has filled every field, so the mapper
            // initialises a finished object.
            instance.InitializeByORMapper();

            return instance;
        }

        /// <summary>
        /// Gets called when a target of an <see cref='ObjectReference'/> is deleted observed by the given object.
        /// </summary>
        /// <param name="oRef">The object from which a target has been deleted.</param>
        public void OnTargetDeletion(IObjectReference oRef)
        {
            // reference identity must prevail ( oRef == this.associatedVariable )
            if (oRef == associatedVariable && !IsDeleted)
            {
                this.Delete();
            }
        }

        /// <summary>
        /// Initializes the copy with a source instance.
        /// </summary>
        /// <param name="source">The source instance.</param> 
        private void InitializePrimitivesForCopy(UsedInterRunnableVariableDetailValue source)
        {
            accessType = source.accessType;
        }

        /// <summary>
        /// Deletes given child. 
        /// </summary>
        /// <param name="child">Child to be deleted.</param>
        /// <returns>True if operation is successful.</returns>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            if (child == associatedVariable)
            {
                // Drops the reference without deleting this detail, unlike OnTargetDeletion.
                associatedVariable = null;
                return true;
            }

            return base.DeletePropertyChild(child);
        }

        #endregion // Inherited operations
        
        #region Primitive Set Operations
        /// <summary>
        /// Sets the accesstype property to the given value.
        /// <param name="value">The new access type.</param>
        /// </summary>
        internal void SetAccessType(VariableAccessType value)
        {
            // Skips the update notification and update-counter bump when the value does not
            // change.
            if (accessType != value)
            {
                accessType = value;
                UpdateAfterPrimitiveChange("AccessType", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        #endregion // Primitive Set Operations

        #region TrySetOperations

        /// <summary>
        /// Performs a set of the given value for the <see cref='AccessType'/> if such an operation is allowed.
        /// </summary>
        /// <param name="value">The value to set as <see cref='AccessType'/>.</param>
        /// <returns>If it is allowed, the value will be set and returned value will be <see cref='ElementCheckResult.Empty'/>. If not allowed,
        /// the value will <b>not</b> be set and returned value will be <see cref='ElementCheckResult.Reason'/>.</returns>
        /// <remarks>Use the <see cref='Analyzer.AnalyzeSetAccessType'/> method to inform the end user why a set command with the given value 
        /// is not allowed.</remarks>
        public ElementCheckResult TrySetAccessType(VariableAccessType value)
        {
            ElementCheckResult returnValue = CheckSetAccessType(value);

            if (returnValue)
            {
                SetAccessType(value);
            }

            return returnValue;
        }

        #endregion // TrySetOperations
        
        
        #region Synchronization

        /// <summary>
        /// Updates this element from its linked library element.
        /// </summary>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // Primitives are copied before the base update runs, so base logic sees the library's
            // access type.
            var libraryDetail = sourceEntity as UsedInterRunnableVariableDetail;
            if (libraryDetail != null)
            {
                accessType = libraryDetail.AccessType;
            }
            else
            {
                InitializePrimitivesForCopy((UsedInterRunnableVariableDetailValue)sourceEntity);
            }
            base.ShallowEntityUpdate(sourceEntity);
        }

        #endregion // Synchronization

        #region Constructor

        /// <summary>
        /// The default parameterless constructor required by ORM.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private UsedInterRunnableVariableDetailValue()
        {
        }

        #endregion //Constructor
    }
}
