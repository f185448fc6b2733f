namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    using Telerik.OpenAccess;

    /// <summary>
    /// Represents an mode switched acknowledge event of type modeSwitchedAckEventType.
    /// </summary>
    ///
    /// @ingroup Entities
    [Serializable]
    [StandardIcon(typeof(SoftwareSystemsResources), "ModeSwitchedAckEventIcon")]
    [DomainClassInfo]
    [Persistent]
    [ElementTypeName("Mode Switched Acknowledge Event")]
    [ContextID(101, 720, 181)]
    public sealed class ModeSwitchedAckEventValue : RteEventValue, IWaitPointTriggerEvent
    {
        [OwnedEntities]
        private ObjectReference modeSwitchPoint;

        private static DomainClassInfo staticClassInfo;

        #region Construction and Destruction

        /// <summary>
        /// Needed by the ORM to materialize stored instances; application code uses the public
        /// constructors.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private ModeSwitchedAckEventValue()
        {
        }

        /// @cond INTERNAL
        /// <summary>
        /// This constructor internally used to instantiate an instance of
        /// AtomicSWC ModeSwitched Ack Event.
        /// </summary>
        /// <param name="owner">
        ///  Owner internal behaviour object.
        /// </param>
        /// @endcond
        public ModeSwitchedAckEventValue(InternalBehaviourEntityValue owner) : base(owner)
        {
        }

        /// <summary>
        /// Factory function for creating new types.
        /// </summary>
        internal static ModeSwitchedAckEventValue CreateNew(InternalBehaviourEntityValue owner, ModeSwitchedAckEvent libraryElement)
        {
            var result = new ModeSwitchedAckEventValue(owner);
            // The library link must be set before synchronizing, since synchronization reads from
            // it.
            result.LibraryElementLink = libraryElement;
            result.SynchronizeFromLibrary();
            return result;
        }
        
        private ModeSwitchedAckEventValue(ModeSwitchedAckEventValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // A null reference stays null in the copy; otherwise the reference object itself is
            // deep-copied, because it is owned by this event and must not be shared with the
            // source.
            if (source.modeSwitchPoint != null)
            {
                this.modeSwitchPoint = source.modeSwitchPoint.DeepCopy(copyProtocol) as ObjectReference;
            }
            // The copied reference still names the source as owner until it is re-parented to this
            // copy.
            this.UpdateOwnerAfterCopy(this.modeSwitchPoint);
        }

        internal bool IsModeSwitchPointSynchronizable
        {
            get
            {
                // A null reference is passed through to the static check, which decides how an
                // unset point counts.
                return ObjectReference.IsSynchronizable(this.modeSwitchPoint);
            }
        }

        #endregion

        #region Public Properties
        internal bool IsModeSynchronizable
        {
            get
            {
                return ObjectReference.IsSynchronizable(modeSwitchPoint);
            }
        }

        /// <summary>
        /// Checks if Set-method of property ModeSwitchPoint is valid.
        /// </summary>
        /// <param name="value">New value to assign.</param>
        /// <returns>A ElementCheckResult instance containing information about the validity of the given value.</returns>
        public ElementCheckResult CheckSetModeSwitchPoint(ModeDeclarationGroupAccessDetailValue value)
        {
            // The value itself is not validated; only whether this element may be edited at all
            // decides the outcome.
            ElementCheckResult result = CheckIsWriteable();
			return result;
        }
		
		/// <summary> 
        /// Gets or sets the one point that triggered an mode switch.
        /// </summary>
        [Category("Debug")]
        [PropertyChangedEvent]
        [UncheckedGetter]
        public ModeDeclarationGroupAccessDetailValue ModeSwitchPoint
        {
            get
            {
                return GetModeSwitchPoint();
            }
            set
            {
                ElementCheckResult checkResult = this.TrySetModeSwitchPoint(value);
                EvaluateResultForException(checkResult);
            }
        }
        #endregion      
  
        #region Overrides

        /// @cond INTERNAL

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The copy protocol maps originals to copies, so an element reached twice during one
            // deep copy is copied once and shared references stay shared in the result.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            ModeSwitchedAckEventValue elementCopy = new ModeSwitchedAckEventValue(this, copyProtocol);
            // The copy is built outside the ORM's own loading path, so it is initialized
            // explicitly before being handed back.
            elementCopy.InitializeByORMapper();
            return elementCopy;
        }
        
        private ModeDeclarationGroupAccessDetailValue GetModeSwitchPoint()
        {
            // An unset reference or one whose target cannot be resolved reads as null, so the
            // getter never throws for a dangling point.
            if (this.modeSwitchPoint == null || this.modeSwitchPoint.CheckGetTarget() == false)
            {
                return null;
            }
            return (ModeDeclarationGroupAccessDetailValue)this.modeSwitchPoint.Target;
        }

        internal void SetModeSwitchPoint(ModeDeclarationGroupAccessDetailValue value)
        {
            bool synchronizationPossible = true;
            // Passing the field through a setter delegate lets the helper replace the owned
            // reference object rather than mutate it, and the property name drives the change
            // notification.
            SetORProperty(this.modeSwitchPoint, newOR => this.modeSwitchPoint = newOR, value, synchronizationPossible, this, "ModeSwitchPoint");            
        }

        /// <summary>
        /// Deletes child of the ModeSwitchedAckEvent element.
        /// </summary>
        /// <returns>
        /// True if child was delete successfully.
        /// </returns>
        /// <param name="child">
        /// The element to delete, must be explicitely a child of this element.
        /// </param>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // The owned reference is the only child this class holds; clearing it through the
            // property also applies the writeability check and raises on failure.
            if (child == this.modeSwitchPoint)
            {
                this.ModeSwitchPoint = null;
                return true;
            }
            // Any other child is left to the base class, which owns the remaining fields.
            return base.DeletePropertyChild(child);
        }

        #endregion

        /// <summary>
        /// Tries changing the ModeSwitchPoint property.
        /// </summary>
        /// <param name="value">New value to assign.</param>
        /// <returns>A ElementCheckResult instance containing information about the state of the object.</returns>
        public ElementCheckResult TrySetModeSwitchPoint(ModeDeclarationGroupAccessDetailValue value)
        {
            ElementCheckResult result = this.CheckSetModeSwitchPoint(value);
            if (result)
            {
                SetModeSwitchPoint(value);
            }
            return result;
        }
        
        #region Private Methods
        
        /// <summary>
        /// Generates a name unique within the owner, based on the resource prefix for this event
        /// type.
        /// </summary>
        private static string DefaultName(Namespace owner) 
        {
            return Namespace.CreateNewDefaultName(owner, SoftwareSystemsResources.ModeSwitchedAckEventPrefix);
        }     
        
        #endregion
        
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ModeSwitchedAckEventValue"/> class.
        /// </summary>
        /// <param name="modeSwitchPoint">The mode switch point of the event.</param>
        /// <param name="owner">Owner internal behaviour object.</param>
        public ModeSwitchedAckEventValue(ModeDeclarationGroupAccessDetailValue modeSwitchPoint, InternalBehaviourEntityValue owner) : this(DefaultName(owner), modeSwitchPoint, owner, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModeSwitchedAckEventValue"/> class.
        /// </summary>
        /// <param name="modeSwitchPoint">The mode switch point of the event.</param>
        /// <param name="owner">Owner internal behaviour object.</param>
        /// <param name="runnable">
        /// The task to active the event.
        /// </param>
        public ModeSwitchedAckEventValue(ModeDeclarationGroupAccessDetailValue modeSwitchPoint, InternalBehaviourEntityValue owner, RunnableValue runnable) : this(DefaultName(owner), modeSwitchPoint, owner, runnable)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModeSwitchedAckEventValue"/> class.
        /// </summary>
        /// <param name="name">name of the element.</param>
        /// <param name="modeSwitchPoint">The mode switch point of the event.</param>
        /// <param name="owner">Owner internal behaviour object.</param>
        public ModeSwitchedAckEventValue(string name, ModeDeclarationGroupAccessDetailValue modeSwitchPoint, InternalBehaviourEntityValue owner) : this(name, modeSwitchPoint, owner, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ModeSwitchedAckEventValue"/> class.
        /// </summary>
        /// <param name="name">name of the element</param>
        /// <param name="modeSwitchPoint">The mode switch point of the event.</param>
        /// <param name="owner">Owner internal behaviour object.</param>
        /// <param name="runnable">
        /// The task to active the event.
        /// </param>
        public ModeSwitchedAckEventValue(string name, ModeDeclarationGroupAccessDetailValue modeSwitchPoint, InternalBehaviourEntityValue owner, RunnableValue runnable) : base(name, owner, runnable)
        {
            // The setter goes through the reference helper so a null point leaves the reference
            // unset instead of failing.
            this.SetModeSwitchPoint(modeSwitchPoint);
        }
        #endregion

        /// <summary> 
        /// Checks for compatibility with the given RteEvent.</summary>
        /// <param name="compareRteEvent">
        ///  The RteEvent for comparison.</param>
        /// <returns>
        ///  True if the mode switched acknowledge event is compatible to the given rte event, otherwise false.
        /// </returns>
        public override bool IsCompatible(RteEventValue compareRteEvent)
        {
            bool result = base.IsCompatible(compareRteEvent);
            if (result)
            {
                // This cast relies on the base check having already rejected events of a different
                // type; without that check an unrelated event would throw here.
                ModeSwitchedAckEventValue compareModAckEvt = (ModeSwitchedAckEventValue)compareRteEvent;
                // The comparison uses reference equality on the resolved targets, so two events
                // are compatible only when they point at the very same access detail, and two
                // unresolved (null) points also count as equal.
                result = result && (this.ModeSwitchPoint == compareModAckEvt.ModeSwitchPoint);
            }
            return result;
        }

        /// @cond INTERNAL

        /// <override/>
        public override List<ElementCheckResult> SynchronizeObjectReferences()
        {
            List<ElementCheckResult> result = base.SynchronizeObjectReferences();
            // The cast throws if the library link is set to an element of any other type; a null
            // link passes through and skips synchronization.
            ModeSwitchedAckEvent linkedLibraryElement = (ModeSwitchedAckEvent)this.LibraryElementLink;
            if (linkedLibraryElement != null)
            {
                if (linkedLibraryElement.ModeSwitchPoint != null)
                {
                    // The runnable is matched by its library link to the owner of the library's
                    // mode switch point; if no runnable matches, FirstOrDefault yields null and
                    // the point is set to null.
                    RunnableValue linkedRunnable = ((InternalBehaviourEntityValue)this.Owner).Runnables.FirstOrDefault(item => item.LibraryElementLink == linkedLibraryElement.ModeSwitchPoint.Owner);
                    // Assigning through the public property runs the writeability check and raises
                    // on failure, so synchronizing a non-writeable element throws instead of
                    // silently skipping; no matching access detail sets the point to null.
                    this.ModeSwitchPoint = linkedRunnable == null ? null : linkedRunnable.ModeDeclarationGroupAccess.FirstOrDefault(item => item.LibraryElementLink == linkedLibraryElement.ModeSwitchPoint);
                }
            }
            return result;
        }

        /// @endcond

        /// @cond INTERNAL

        /// <summary>
        /// Gets the DomainClassInfo instance of the ModeSwitchedAckEvent element.
        /// </summary>
        /// <returns>
        ///  The DomainClassInfo instance of the ModeSwitchedAckEvent element.
        /// </returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo classInfo = base.CreateDomainClassInfo();

            // Registers the owned reference with getter and setter delegates so generic copy,
            // persistence and ownership code can reach the private field without reflection.
            classInfo.AddElementScalarFieldInfo<ObjectReference>(
                "modeSwitchPoint",
                ElementScalarFieldGetter_modeSwitchPoint,
                ElementScalarFieldSetter_modeSwitchPoint,
                OwnedEntitiesAttribute.ID);
            
            return classInfo;
        }

        private static ObjectReference ElementScalarFieldGetter_modeSwitchPoint(IBaseElement item)
        {
            return ((ModeSwitchedAckEventValue)item).modeSwitchPoint;
        }

        private static void ElementScalarFieldSetter_modeSwitchPoint(IBaseElement item, ObjectReference value)
        {
            ((ModeSwitchedAckEventValue)item).modeSwitchPoint = value;
        }

        /// <summary>
        /// Returns the DomainClassInfo instance of the this element.
        /// </summary>
        /// <returns>
        /// The DomainClassInfo instance of the this element.
        /// </returns>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            // The class info is built lazily once and cached for every instance; the check is not
            // locked, so concurrent first calls may each build it, with the last one kept.
            if (ModeSwitchedAckEventValue.staticClassInfo == null)
            {
                ModeSwitchedAckEventValue.staticClassInfo = CreateDomainClassInfo();
            }
            return ModeSwitchedAckEventValue.staticClassInfo;
        }

        /// @endcond
    }
}
