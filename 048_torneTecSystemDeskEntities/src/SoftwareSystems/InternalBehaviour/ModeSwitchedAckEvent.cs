using System;
using System.ComponentModel;

using Telerik.OpenAccess;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// This class represents a mode switch acknowledge event. It has a reference on a mode switch 
    /// point, which refers to the the mode declaration group which shall be switched by this event. 
    /// Entity Type = <see cref="RteEvent"/>.
    /// </summary>
    [Serializable]
    [StandardIcon(typeof(Properties.SoftwareSystemsProperties.SoftwareSystemsResources), "ModeSwitchedAckEventIcon")]
    [DomainClassInfo]
    [ElementTypeName("Mode Switched Acknowledge Event")]
    [Persistent]
    [ContextID(101, 720, 180)]
    public sealed class ModeSwitchedAckEvent :
        RteEvent,
        IWaitPointTriggerEvent
    {
        #region Constructors

		/// <summary>
		/// Only ORM purposes
		/// </summary>
		[Obsolete("Only ORM purposes")]
        private ModeSwitchedAckEvent()
        {
        }

        internal static ModeSwitchedAckEvent CreateNew(InternalBehaviourEntity owner, 
            ModeSwitchedAckEventValue valueElement)
        {
            // The returned name is discarded, so this call only has whatever effect
            // CreateNewDefaultName has on the owner; the event itself is named later by
            // SynchronizeFromValue.
            Namespace.CreateNewDefaultName(owner, valueElement.Name, valueElement.Name);

            // The event starts with no mode switch point, so the point is assigned only through
            // synchronization from the value element.
            ModeSwitchedAckEvent result = new ModeSwitchedAckEvent(null, owner);
            // The link must be set before synchronizing so that value and library element refer to
            // each other while SynchronizeFromValue runs.
            valueElement.LibraryElementLink = result;
            result.SynchronizeFromValue(valueElement);
            return result;
        }

        private ModeSwitchedAckEvent(ModeSwitchedAckEvent source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // A source without a mode switch point leaves the copy's field null as well.
            if (source.modeSwitchPoint != null)
            {
                // DeepCopy returns the copy already registered in the protocol when one exists, so
                // a reference shared inside one copy run maps to a single copy.
                this.modeSwitchPoint = source.modeSwitchPoint.DeepCopy(copyProtocol) as ObjectReference;
            }
            // Runs even when the copied reference is null, so it must accept a null argument.
            UpdateOwnerAfterCopy(this.modeSwitchPoint);
        }

        #endregion

        #region Public Members

        #region ModeSwitchPoint

        /// <summary>
        /// Checks, wheter the <see cref="ModeSwitchPoint"/> value 
        /// can be set accordingly. 
        /// </summary>
        /// <param name="value">
        /// The <see cref="ModeDeclarationGroupAccessDetail"/>, which shall be assigned 
        /// to <see cref="ModeSwitchPoint"/>. 		
        /// </param>
        /// <returns>The result of the check action.</returns>
        public ElementCheckResult CheckSetModeSwitchPoint(ModeDeclarationGroupAccessDetail value)
        {
            // Only writeability is checked; the value itself is not checked, so null and any
            // access detail pass.
            ElementCheckResult lastCheckResult = CheckIsWriteable();

            return lastCheckResult;
        }

        /// <summary>
        /// Gets or sets the <see cref="ModeSwitchedAckEvent"/>s <see cref="ModeDeclarationGroup"/> 
        /// which is the reference for the <see cref="ModeSwitchPoint"/>. 
        /// Setting throws the exception of type <see cref="ObjectModelException"/> in case of unsuccessful attempt.
        /// </summary>
        /// <exception cref="ObjectModelException">Reason of exception (type or value of parameter
        /// is not allowed) is described by the message of exception.</exception>
        [PropertyChangedEvent]
        [Category("Debug")]
        [UncheckedGetter]
		public ModeDeclarationGroupAccessDetail ModeSwitchPoint
        {
			
            get { return GetModeSwitchPoint(); }
            set
            {
                // Routing through TrySetModeSwitchPoint keeps the writeability check in front of
                // every assignment made by the setter.
                ElementCheckResult checkResult = TrySetModeSwitchPoint(value);
                BaseElement.EvaluateResultForException(checkResult); 
            }
        }

        #endregion

        /// <summary>
        /// Returning the registered copy ends recursion on cyclic references and keeps one copy per
        /// source within a single copy protocol.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            ModeSwitchedAckEvent result = new ModeSwitchedAckEvent(this, copyProtocol);
            // The private copy constructor does not run the ORM initialization, so it is done here
            // after construction.
            result.InitializeByORMapper();
            return result;
        }

        #region Property Access Methods

        private ModeDeclarationGroupAccessDetail GetModeSwitchPoint()
        {
            // A reference whose target cannot be resolved reads as null, the same as having no
            // reference.
            if ((this.modeSwitchPoint == null) || (!this.modeSwitchPoint.CheckGetTarget()))
            {
                return null;
            }
            return (ModeDeclarationGroupAccessDetail)this.modeSwitchPoint.Target;
        }

        // ANY CHANGES MADE HERE, PLEASE ALSO APPLY TO TrySetModeSwitchPoint.
        internal void SetModeSwitchPoint(ModeDeclarationGroupAccessDetail value)
        {
            // Passed to SetORProperty as its setPortAccessModeFromTab argument; the constant only
            // names that argument at the call site.
            const bool setPortAccessModeFromTab = true;
            SetORProperty(this.modeSwitchPoint,
                          delegate(ObjectReference newOR)
                          {
                              // The delegate lets SetORProperty replace the owned reference object
                              // rather than only changing its target.
                              this.modeSwitchPoint = newOR;
                          },
                          value,
                          setPortAccessModeFromTab,
                          this,
                          "ModeSwitchPoint",
                          SynchronizationRelevanceKind.Undefined);
        }

        /// <summary>
        /// Deleting the owned reference clears the property through the checked setter, so a
        /// non-writeable element throws here instead of leaving a dangling reference.
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            if (ReferenceEquals(child, this.modeSwitchPoint))
            {
                this.ModeSwitchPoint = null;
                return true;
            }

            return base.DeletePropertyChild(child);
        }

        #endregion

        #region TrySetModeSwitchPoint

        /// <summary>
        /// Try to set the <see cref="ModeSwitchPoint"/> to a value. 
        /// </summary>
        /// <remarks>
        /// This method is normally called internal by the object 
        /// model. The value will be checked against the whole set of conditions which will 
        /// have affect on the value without changing the value itself. Normal checking 
        /// will be done too. This routine differs from the property setter mostly 
        /// in that no exception will be thrown even the property value may not be 
        /// set.
        /// </remarks>
        /// <param name="value">The value which shall be assigned to the <see cref="ModeSwitchPoint"/>.</param>
        /// <returns>The result of the check action and contains an exception for the case that the value is not settable.</returns>
        public ElementCheckResult TrySetModeSwitchPoint(ModeDeclarationGroupAccessDetail value)
        {
            ElementCheckResult lastCheckResult = CheckSetModeSwitchPoint(value);
            // Relies on ElementCheckResult converting to bool; on failure the value is left
            // unchanged and the failed result is returned without throwing.
            if (lastCheckResult)
            {
                // ANY CHANGES MADE HERE, PLEASE ALSO APPLY TO SetModeSwitchPoint.
                SetModeSwitchPoint(value);
            }
            return lastCheckResult;
        }

        #endregion

        #endregion

        #region Constructor for Client

        #region Default Name

        /// <summary>
        /// Builds the name from the resource prefix, unique within the owner's namespace.
        /// </summary>
        private static String DefaultName(Namespace owner)
        {
            return Namespace.CreateNewDefaultName(
                owner, Properties.SoftwareSystemsProperties.SoftwareSystemsResources.ModeSwitchedAckEventPrefix, null);
        }

        #endregion

        #region Default Runnable

        // nothing here, because of additional parameterization (modeSwitchPoint)
        // next 4 are needed one time only (no other Ctor here)
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ModeSwitchedAckEvent"/> class.
        /// </summary>
		/// <param name="modeSwitchPoint">The <see cref="ModeDeclarationGroup"/> which shall be switched by this event. </param>
		/// <param name="owner">The <see cref="InternalBehaviourEntity"/> which should hold the event.</param>
        public ModeSwitchedAckEvent(ModeDeclarationGroupAccessDetail modeSwitchPoint, InternalBehaviourEntity owner)
            : this(DefaultName(owner),
                   modeSwitchPoint, owner, null)
        {}

        /// <summary>
        /// Initializes a new instance of the <see cref="ModeSwitchedAckEvent"/> class.
        /// </summary>
		/// <param name="modeSwitchPoint">The <see cref="ModeDeclarationGroup"/> which shall be switched by this event. </param>
		/// <param name="owner">The <see cref="InternalBehaviourEntity"/> which should hold the event.</param>
		/// <param name="runnable">The runnable assigned to this event.</param>
        public ModeSwitchedAckEvent(ModeDeclarationGroupAccessDetail modeSwitchPoint, InternalBehaviourEntity owner, Runnable runnable)
            : this(DefaultName(owner), modeSwitchPoint, owner, runnable)
        {}

        /// <summary>
        /// Initializes a new instance of the <see cref="ModeSwitchedAckEvent"/> class.
        /// </summary>
		/// <param name="name">The name of <see cref="ModeSwitchedAckEvent"/></param>
		/// <param name="modeSwitchPoint">The <see cref="ModeDeclarationGroup"/> which shall be switched by this event. </param>
		/// <param name="owner">The <see cref="InternalBehaviourEntity"/> which should hold the event.</param>
		public ModeSwitchedAckEvent(String name, ModeDeclarationGroupAccessDetail modeSwitchPoint, InternalBehaviourEntity owner)
            : this(name, modeSwitchPoint, owner, null)
        {}

        /// <summary>
        /// Initializes a new instance of the <see cref="ModeSwitchedAckEvent"/> class.
        /// </summary>
		/// <param name="name">The name of <see cref="ModeSwitchedAckEvent"/></param>
		/// <param name="modeSwitchPoint">The <see cref="ModeDeclarationGroup"/> which shall be switched by this event. </param>
		/// <param name="owner">The <see cref="InternalBehaviourEntity"/> which should hold the event.</param>
		/// <param name="runnable">The runnable which shall be assigned to this <see cref="RteEvent"/>.</param>
		public ModeSwitchedAckEvent(String name, ModeDeclarationGroupAccessDetail modeSwitchPoint, 
            InternalBehaviourEntity owner, Runnable runnable)
            : base(name, owner, runnable)
        {
            // Unlike the property setter, this skips the writeability check, since a new element
            // is being built; a null point is passed on as it is.
            this.SetModeSwitchPoint(modeSwitchPoint);
        }

        #endregion

        #region SynchronizeOR...

        /// <summary>
        /// Synchronizes the associated OR from the provided <see cref="SynchronizableValueElement"/>.
        /// </summary>
        /// <param name="value">The value providing the new data for synchronization.</param>
        /// <returns>The result of the check.</returns>
        public override System.Collections.Generic.IList<ElementCheckResult> SynchronizeORFromValue(SynchronizableValueElement value)
        {
            // Base results come first; any failure for the mode switch point is appended after
            // them.
            System.Collections.Generic.IList<ElementCheckResult> result = base.SynchronizeORFromValue(value);

            ModeSwitchedAckEventValue typedValue = value as ModeSwitchedAckEventValue;
            // Asserts on both a null argument and a value of another type, because the as-cast
            // yields null in both cases.
            DoAssert.IfArgumentNull(typedValue, "sync blueprint is null");
            
            if (typedValue.IsModeSynchronizable)
            {
                // A null value-side point leaves the current point unchanged; synchronization does
                // not clear it.
                if (typedValue.ModeSwitchPoint != null)
                {
                    // The value-side point is mapped to its library counterpart through
                    // LibraryElementLink; if that link is missing or of another type, the point
                    // becomes null.
                    this.ModeSwitchPoint = 
                        typedValue.ModeSwitchPoint.LibraryElementLink as ModeDeclarationGroupAccessDetail;
                }
            }
            else
            {
                // The link info is best effort: if encoding throws, the message is built with an
                // empty string instead of failing synchronization.
                string linkInfo = string.Empty;
                try
                {
                    linkInfo = 
                        MessageForwarder.EncodeParameterLinkInfo("entity",
                                                                 typedValue);
                }
                catch (System.Exception)
                {
                }

                // Reason why this operation is not successful:
                // The mode switch point ('typedValue.ModeSwitchPoint') is not synchronizeable and will be ignored.
                ElementCheckResult notStyncAble =
                    new ElementCheckResult(delegate
                                            {
                                                // Both delegates build the same message, so the text
                                                // is the same whether the result is reported or
                                                // thrown.
                                                return new OrNotSynchronizableMessage(typedValue.Name, 
                                                                                      linkInfo,
                                                                                      typeof(ModeDeclarationGroupAccessDetail).FullName);
                                            },
                                            delegate
                                            {
                                                return new OrNotSynchronizableException(new OrNotSynchronizableMessage(typedValue.Name, 
                                                                                                                       linkInfo,
                                                                                                                       typeof(ModeDeclarationGroupAccessDetail).FullName));
                                            }
                                          );
                // This is reported as a result, not thrown; the current mode switch point is kept.
                result.Add(notStyncAble);
            }

            return result;
        }

        #endregion
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo result = base.CreateDomainClassInfo();

            // Registers the field as owned under OwnedEntitiesAttribute.ID, matching the attribute
            // on the field, so generic copy and delete code treat the reference as a child.
            result.AddElementScalarFieldInfo<ObjectReference>("modeSwitchPoint",
                ElementScalarFieldGetter_modeSwitchPoint, ElementScalarFieldSetter_modeSwitchPoint,
                OwnedEntitiesAttribute.ID);
            return result;
        }


        private static ObjectReference ElementScalarFieldGetter_modeSwitchPoint(IBaseElement item)
        {
            return ((ModeSwitchedAckEvent)item).modeSwitchPoint;
        }
        private static void ElementScalarFieldSetter_modeSwitchPoint(IBaseElement item, ObjectReference value)
        {
            ((ModeSwitchedAckEvent)item).modeSwitchPoint = value;
        }
        /// <summary>
        /// Shared by all instances and created lazily; the check is unsynchronized, so concurrent
        /// first calls may each build one and the last assignment wins.
        /// </summary>
        private static DomainClassInfo staticClassInfo;

        protected override DomainClassInfo GetDomainClassInfo()
        {
            if (staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }
            return staticClassInfo;
        }

        #region Fields
        /// <summary>
        /// The reference object is owned by this event and is deleted and copied with it, which
        /// DeletePropertyChild and the copy constructor depend on.
        /// </summary>
        [OwnedEntitiesAttribute]
        private ObjectReference modeSwitchPoint;

        #endregion

    }
}
