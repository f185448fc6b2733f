#region using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using System.Diagnostics;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using System.Resources;
using torneTec.SystemDesk.Entities.EntityFoundation;
using System.Diagnostics.CodeAnalysis;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.Common.MessageHandler;
#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// Represents a base <see cref="RteEvent"/> class.
    /// </summary>
    [Serializable]
    #region class RteEvent

    public abstract partial class RteEvent : EntityFoundation.TypedElements.LibraryElement, IPersistentEntity
    {
        /// <summary>
        /// Resolves the event's object references from the given value; the events that refer to
        /// something (mode switch points...) add theirs. Returns the problems found.
        /// </summary>
        public virtual IList<ElementCheckResult> SynchronizeORFromValue(torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement value)
        {
            return new List<ElementCheckResult>();
        }

        #region Fields
        
        private const string DisabledModesPropertyName = "DisabledModesGui";
        private const string RunnablePropertyName = "RunnableGui";

        private ObjectReferenceList disabledModes; 

		private Guid referenceId;

        private ObjectReference runnable;
        
        #endregion
        
        #region Construction and Finalization
        #region RteEvent(string, InternalBehaviour)
        /// <summary>
        ///   Initializes a <see cref="RteEvent"/> instance using the specified
        ///   <paramref name="name"/> and owner <paramref name="owner"/>.
        /// </summary>
        /// <param name="name">
        ///   The <see cref="NamedEntity.Name"/> of this instance.
        /// </param>
        /// <param name="owner">
        ///   The object being the <see cref="HierarchicallyEntity.Owner"/>
        ///   of this instance.
        /// </param>
        /// <exception cref="ArgumentException">
        ///   <paramref name="name"/> is a null reference.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///   <paramref name="owner"/> is a null reference.
        /// </exception>
        /// <remarks>
        ///   Sets <see cref="Deletable"/> to <c>true</c>.
        /// </remarks>
        public RteEvent(string name, InternalBehaviourEntity owner)
            : this(name, owner, null)
        {
        }
        #endregion

        #region RteEvent(string, InternalBehaviour, Runnable)

        /// <summary>
        /// Initializes a <see cref="RteEvent"/> instance using the pecified
        /// <paramref name="name"/>, owner <paramref name="owner"/> and a <paramref name="runnable"/>.
        /// </summary>
        /// <param name="name">
        ///   The <see cref="NamedEntity.Name"/> of this instance.
        /// </param>
        /// <param name="owner">
        ///   The object being the <see cref="HierarchicallyEntity.Owner"/>
        ///   of this instance.
        /// </param>
        /// <param name="runnable">
        ///   The <see cref="Runnable"/> to be triggered by this event.
        /// </param>
        /// <exception cref="ArgumentException">
        ///   <paramref name="name"/> is a null reference.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///   <paramref name="owner"/> is a null reference.
        /// </exception>
        /// <remarks>
        ///   Sets <see cref="Deletable"/> to <c>true</c>.
        /// </remarks>
        public RteEvent(string name, InternalBehaviourEntity owner, Runnable runnable)
            : base(name, owner)
        {
            // Fields must exist before SetTriggeredRunnable runs, because it reads the runnable
            // reference; the base constructor has already run by this point.
            InitializeByConstructor();

            // A null runnable leaves the reference empty, so an event can be built first and bound
            // to a runnable later.
            if (null != runnable) SetTriggeredRunnable(runnable);
        }
        #endregion

        #region ShallowEntityUpdate
        /// <summary>
        ///   Shallow updates this instance by using the attributes of the specified
        ///   <paramref name="sourceEntity"/> in order to build a new <see cref="RteEvent"/> instance.
        /// </summary>
        /// <param name="sourceEntity">
        ///   The object being the source of this instance.
        /// </param>
        /// <seealso cref="EntityBase.ShallowUpdate"/>
        /// <seealso cref="InitializeShallowCopy"/>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            base.ShallowEntityUpdate(sourceEntity);
        }
        #endregion
        #endregion

        #region Access
        #region Delete
        /// <summary>
        ///   Deletes this <see cref="RteEvent"/> after removing it from its triggered <see cref="Runnable"/>.
        /// </summary>
        public override void Delete()
        {
            // The event first detaches itself from its runnable, so the runnable keeps no trigger
            // entry for a deleted event; an event with no runnable target skips this step.
            if (runnable.CheckGetTarget()) RemoveTriggeredRunnable(RunnableTarget);

            base.Delete();
        }
        #endregion

        #region SetTriggeredRunnable
        /// <summary>
        ///   Sets the <see cref="Runnable"/> of this <see cref="RteEvent"/>
        /// </summary>
        /// <param name="runnable"></param>
        public void SetTriggeredRunnable(Runnable runnable)
        {
            // Setting the same runnable again does nothing, so AddTriggerEvent is never called
            // twice for one pairing.
            if (!this.Runnable.EqualsTarget(runnable))
            {
                // The former target is captured before Update overwrites the reference; once the
                // reference is updated, the old runnable can no longer be reached.
                Runnable formerRunnable = null;

                if (this.Runnable.CheckGetTarget())
                    formerRunnable = RunnableTarget;

                // The reference is repointed before either side list changes, so both runnables
                // already see the new target when their trigger lists are touched.
                this.Runnable.Update(runnable);

                if (null != formerRunnable) formerRunnable.RemoveTriggerEvent(this);
                // The new runnable is dereferenced without a null check, so a null argument here
                // throws once the reference has already been updated.
                runnable.AddTriggerEvent(this);
            }
        }
        #endregion

        #endregion

        #region RemoveTriggeredRunnable
        /// <summary>
        ///   Removes a <see cref="Runnable"/> from this <see cref="RteEvent"/>
        /// </summary>
        /// <param name="runnable">The <see cref="Runnable"/> to be removed</param>

        public void RemoveTriggeredRunnable(Runnable runnable)
        {
            // The reference is cleared only when it points at the given runnable, so removing a
            // runnable this event does not trigger leaves the current binding intact.
            if (this.Runnable.EqualsTarget(runnable)) this.Runnable.Update((ObjectReference)null);

            // The runnable's trigger list is updated either way, even if the reference held
            // another target.
            runnable.RemoveTriggerEvent(this);
        }
        #endregion

        #region CheckGetRunnableTarget
        /// <summary>
        /// Checks, whether the Runnable can be delivered or not. Getter for the target of the referenced element.
        /// </summary>
        /// <param name="messages">
        ///   Passed in <see cref="EntityMessageContainer"/>s for messaging. New messages will be added to them.
        /// </param>
        /// <returns>
        ///   <c>true</c>, if the Runnable can be delivered, <c>false</c> if not.
        /// </returns>
        /// <seealso cref="NamedEntity.CheckGetName(torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/>
        public bool CheckGetRunnableTarget(params EntityMessageContainer[] messages)
        {
            // The reference is checked before its target, and short-circuiting skips the target
            // check when the reference itself cannot be read.
            bool retVal = CheckGetRunnable(ErrorHandlingEnum.DeepTry, messages);
            retVal = retVal && this.Runnable.CheckGetTarget(messages);
            return retVal;
        }
        #endregion

        #region IsCompatible

        /// <summary>
        /// Returns whether the given <see cref="RteEvent"/> is compatible to this <see cref="RteEvent"/>
        /// </summary>
        /// <param name="compareRteEvent">The <see cref="RteEvent"/> to be compared</param>
        /// <returns><c>True</c>, if the <see cref="RteEvent"/>s are equal, <c>False</c> if not</returns>
        /// <remarks>
        /// The method does not check whether the element is deletable via <see cref="NamedEntity.Deletable"/>.
        /// </remarks>
        public virtual bool IsCompatible(RteEvent compareRteEvent)
        {
            // Identity returns early, before the type comparison; any other argument is
            // dereferenced, so null throws.
            if (this == compareRteEvent) return true;

            Type type1 = GetType();
            // Events are compatible only when their runtime types match exactly, so a base
            // instance never matches a derived one.
            bool retVal = (type1 == compareRteEvent.GetType());

            // Runnable
            retVal = retVal && this.Runnable.CheckGetTarget() == compareRteEvent.Runnable.CheckGetTarget();
            // A target is compared only when both sides have one; two events with no runnable
            // count as matching on this point.
            if (retVal && this.Runnable.CheckGetTarget())
            {
                // Runnables are compared by reference, not structurally, so copies bound to
                // different runnable instances are not compatible.
                retVal = retVal && (RunnableTarget == compareRteEvent.RunnableTarget);
            }

            // Disabled Modes
            retVal = retVal && DisabledModes.Count == compareRteEvent.DisabledModes.Count;

            // Disabled modes are compared by position, so the same modes in a different order make
            // the events incompatible.
            IEnumerator<ObjectReference> oldModes = this.DisabledModes.GetEnumerator();
            IEnumerator<ObjectReference> newModes = compareRteEvent.DisabledModes.GetEnumerator();

            // The count check above guarantees both enumerators end together; the loop stops at
            // the first mismatch.
            while (retVal && oldModes.MoveNext() && newModes.MoveNext())
            {
                retVal = retVal && oldModes.Current.CheckGetTarget() == newModes.Current.CheckGetTarget();
                if (retVal && oldModes.Current.CheckGetTarget())
                {
                    // The casts assume every disabled-mode reference targets a ModeDeclaration;
                    // any other target type throws InvalidCastException.
                    retVal = retVal && ((ModeDeclaration)oldModes.Current.Target).IsCompatible((ModeDeclaration)newModes.Current.Target);
                }
            }

            return retVal;
        }

        #endregion

        #region Construction and Finalization
        #region RteEvent(ORInitialize)
        /// <summary>
		///   Initializes a <see cref="RteEvent"/> instance with
		///   the passed <see cref="ORInitialize"/>. <br/>
		///   This constructor is for metamodel-specific purposes only. <b>Do not use
		///   this constructor in your add-on.</b>
		/// </summary>
		/// <param name="init"><see cref="ORInitialize"/>.</param>
		public RteEvent(ORInitialize init)
			: base(init)
		{
			// The persistence path builds empty references here; the mapper fills them later.
			Initialize();
		}
	#endregion

		#region InitializeByConstructor
		private void InitializeByConstructor()
		{
			Initialize();
		}
	#endregion

		#region InitializeByORMapper
		/// <summary>
		///   Initializes this instance by the O/R Mapper. <br/>
		///   This method is for metamodel-specific purposes only. <b>Do not use
		///   this method in your add-on.</b>
		/// </summary>
		public override void InitializeByORMapper()
		{
            base.InitializeByORMapper();
        }
	#endregion

		 #region RteEvent(RteEvent, CopyKind, ICopyProtocol)
		/// <summary>
		///   Initializes a <see cref="RteEvent"/> instance with the passed
		///   <see cref="NamedEntity"/> <paramref name="source"/>, the
		///   desired <see cref="Core.CopyKind"/> <paramref name="copyKind"/> and the
		///   <see cref="Core.ICopyProtocol"/> <paramref name="copyProtocol"/>.
		/// </summary>
		/// <param name="source">Source object for the copy construction.</param>
		/// <param name="copyKind">Kind of copy.</param>
		/// <param name="copyProtocol">Protocol for the copy construction.</param>
		/// <exception cref="System.ArgumentException">
		///   Passed <see cref="Core.CopyKind">CopyKind</see> value is
		///   not supported and therefore not handled when constructing this
		///   <see cref="RteEvent"/>.
		/// </exception>
		/// <seealso cref="DeepCopy"/>
		/// <seealso cref="ShallowCopy"/>
		/// <summary>
		/// Only ORM purposes.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected RteEvent()
		{
		}

		/// <summary>
		/// Constructs an event as a copy of another (the copy form the library events created
		/// from value elements use).
		/// </summary>
		protected RteEvent(RteEvent source, ICopyProtocol copyProtocol)
			: base(source, copyProtocol)
		{
		}

		protected RteEvent(RteEvent source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
		{
			// Initialize attributes:
			string msg;
			switch ( copyKind )
			{
				case CopyKind.DeepCopy:
                    // A deep copy routes the references through the copy protocol, so elements
                    // already copied in the same operation are reused instead of duplicated.
                    disabledModes = source.disabledModes.DeepCopy(copyProtocol) as ObjectReferenceList;
                    runnable = source.runnable.DeepCopy(copyProtocol) as ObjectReference;
					break;
				case CopyKind.ShallowCopy:
                    disabledModes = source.disabledModes.ShallowCopy() as ObjectReferenceList;
                    // A shallow copy takes new reference objects that still point at the same
                    // targets.
                    runnable = source.runnable.ShallowCopy() as ObjectReference;
					break;
				default:
					// Only DeepCopy and ShallowCopy are accepted; any other value aborts
					// construction.
					msg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(msg);
			}

            // The copied runnable reference is reparented to this instance, so it is not left
            // owned by the source.
            UpdateOwnerAfterCopy(runnable);
        }
	 #endregion
        #endregion

        #region Access
		#region CheckGetDisabledModes
		/// <summary>
		///   Checks whether <see cref="DisabledModes"/> can be read or not.
		/// </summary>
		/// <param name="messages">
		///   Passed in <see cref="EntityMessageContainer"/>s for messaging. New messages will be added to them.
		/// </param>
		/// <returns>
		///   <c>true</c>, if the operation is safe (<see cref="Access"/> may be called),
		///    <c>false</c> if not.
		/// </returns>
		/// <seealso cref="DisabledModes"/>
		/// <seealso cref="TryGetDisabledModes(out IObjectReferenceList, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/>
		public bool CheckGetDisabledModes(params EntityMessageContainer[] messages)
		{
			return CheckGetDisabledModes(ErrorHandlingEnum.DeepTry, messages);
		}
		#endregion

		#region CheckGetDisabledModes
		internal bool CheckGetDisabledModes(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// In ShallowTry mode, the stale GUI error entry for this property is cleared before
			// the check; the check itself always succeeds.
			if (errorHandling == ErrorHandlingEnum.ShallowTry)
			{
				PropertyErrorMessages.Remove(DisabledModesPropertyName);
			}
			return true;
		}
        #endregion

        #region CheckGetRunnable
        /// <summary>
        /// Checks whether <see cref="Runnable"/> can be read or not.
        /// </summary>
        /// <param name="messages">
        ///   Passed in <see cref="EntityMessageContainer"/>s for messaging. New messages will be added to them.
        /// </param>
        /// <returns>
        ///   <c>true</c>, if the operation is safe (<see cref="Access"/> may be called),
        ///    <c>false</c> if not.
        /// </returns>
        /// <seealso cref="Runnable"/>
        /// <seealso cref="TryGetRunnable(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/>
        public bool CheckGetRunnable(params EntityMessageContainer[] messages)
        {
            return CheckGetRunnable(ErrorHandlingEnum.DeepTry, messages);
        }
        #endregion

        #region CheckGetRunnable
        internal bool CheckGetRunnable(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShallowTry)
            {
                PropertyErrorMessages.Remove(RunnablePropertyName);
            }
            return true;
        }
		#endregion
		#endregion

		#region Properties
		#region DisabledModes
		/// <summary>
		///   Provides read access to the value of the <b>DisabledModes</b> property.
		/// </summary>
		/// <value>
		///   <see cref="IObjectReferenceList"/>. <br/>
		///   Not a null reference.
		/// </value>
		/// <exception cref="InconsistentModelException">
		///   <b>Get:</b> Value not set (invalid).
		/// </exception>
		/// <exception cref="IndeterminateException">
		///   <b>Get:</b> Value not accessible (indeterminate).
		/// </exception>
		/// <seealso cref="CheckGetDisabledModes()"/>
		/// <seealso cref="TryGetDisabledModes(out IObjectReferenceList, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/>
		[Category("Debug")]
		public IObjectReferenceList DisabledModes
		{
			get
			{
                IObjectReferenceList returnValue = null;
				// Throw mode makes failed checks raise exceptions; the Gui twin uses ShallowTry,
				// so the property grid never throws.
				TryGetDisabledModes(out returnValue, ErrorHandlingEnum.Throw);
				return returnValue;
			}
		}
		#endregion

		#region DisabledModesGui
		/// <summary>
		///   Provides read access to the value of the <b>DisabledModes</b> property.
		/// </summary>
		/// <value>
		///   <see cref="IObjectReferenceList"/>. <br/>
		///   Not a null reference.
		/// </value>
		/// <seealso cref="CheckGetDisabledModes()"/>
		/// <seealso cref="TryGetDisabledModes(out IObjectReferenceList, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/>
		[Category("Content")]
		public IObjectReferenceList DisabledModesGui
		{
			get
			{
                IObjectReferenceList returnValue = null;
				// ShallowTry clears the stored error message keyed by DisabledModesPropertyName,
				// so that constant must match this property's name.
				TryGetDisabledModes(out returnValue, ErrorHandlingEnum.ShallowTry);
				return returnValue;
			}
		}
		#endregion

        #region GetDisabledModes

		private IObjectReferenceList GetDisabledModes()
		{
			return disabledModes;
		}

        #endregion

        #region GetRunnable

        private ObjectReference GetRunnable()
        {
            return runnable;
        }
        #endregion

        #region Initialize
		private void Initialize()
		{
            // This fixed identifier is passed to every disabled-mode list, so all instances share
            // it; it must stay stable for stored models to load.
            this.disabledModes = new ObjectReferenceList(new Guid(0x36ce2de9, 0xea58, 0x4b8a, 0xa5, 0x82, 0xd3, 0x54, 0x7d, 0x18, 0, 10));
            // The runnable reference starts empty and is typed to Runnable, so the Runnable
            // property is never null even before a runnable is set.
            this.runnable = new ObjectReference(null, typeof(Runnable));
        }

	#endregion

        #region InitializeSubsettedRolls
        /// <summary>
        /// Initialises the subsetted rolls, to maintain the right ownership structure.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            // Registration puts both references under this entity's ownership; the order must stay
            // before the base call so derived registrations follow the same pattern.
            OwnedEntities.RegisterEntityList(disabledModes);
            OwnedEntities.RegisterEntity(runnable, this, "Runnable");
            base.InitializeSubsettedRolls();
        }
        #endregion

		#region Runnable
		/// <summary>
		///   Provides read access to the value of the <b>Runnable</b> property.
		/// </summary>
		/// <value>
		///   <see cref="ObjectReference"/>. <br/>
		///   Not a null reference.
		/// </value>
		/// <exception cref="InconsistentModelException">
		///   <b>Get:</b> Value not set (invalid).
		/// </exception>
		/// <exception cref="IndeterminateException">
		///   <b>Get:</b> Value not accessible (indeterminate).
		/// </exception>
		/// <seealso cref="CheckGetRunnable()"/>
		/// <seealso cref="TryGetRunnable(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/>
		[Category("Debug")]
		public ObjectReference Runnable
		{
			get
			{
               
				ObjectReference returnValue = null;
                TryGetRunnable(out returnValue, ErrorHandlingEnum.Throw);
				return returnValue;
			}
           
		}
		#endregion

		#region RunnableGui
		/// <summary>
		///   Provides read access to the value of the <b>RunnableGui</b> property.
		/// </summary>
		/// <value>
		///   <see cref="ObjectReference"/>. <br/>
		///   Not a null reference.
		/// </value>
		/// <seealso cref="CheckGetRunnable()"/>
		/// <seealso cref="TryGetRunnable(out torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference, torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/>
		[Category("Content")]
		public ObjectReference RunnableGui
		{
			get
			{
                ObjectReference returnValue = null;
				// ShallowTry clears the stored error message keyed by RunnablePropertyName, so
				// that constant must match this property's name.
				TryGetRunnable(out returnValue, ErrorHandlingEnum.ShallowTry);
				return returnValue;
			}
		}
		#endregion

        #region RunnableTarget

        /// <summary>
		///   Provides read access to the target of the value of the <b>Runnable</b> property.
		/// </summary>
		/// <value>
		///   <see cref="ObjectReference"/>. <br/>
		///   Not a null reference.
		/// </value>
		/// <exception cref="InconsistentModelException">
		///   <b>Get:</b> Target of value not set (invalid).
		/// </exception>
		/// <exception cref="IndeterminateException">
		///   <b>Get:</b> Target of value not accessible (indeterminate).
		/// </exception>
		/// <seealso cref="CheckGetRunnableTarget()"/>
		/// <seealso cref="ObjectReference.CheckGetTarget(torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[])"/>
		[Category("Debug")]
		public Runnable RunnableTarget
		{
			get
			{
				ObjectReference value;
				TryGetRunnable(out value, ErrorHandlingEnum.Throw);

				// The "as" cast yields null when the reference is empty or points at a
				// non-Runnable target, so callers check CheckGetTarget first.
				return value.Target as Runnable;
			}
            
		}
		#endregion

        #region TryGetXyz
        #region TryGetDisabledModes
		private bool TryGetDisabledModes(out IObjectReferenceList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool returnValue = true;

			if (CheckGetDisabledModes(errorHandling, messages))
			{
				value = GetDisabledModes();
			}
			else
			{
				returnValue = false;
				value = null;
			}

			return returnValue;
		}

		/// <summary>
		///   Tries to get the value of the <b>DisabledModes</b> property.
		/// </summary>
		/// <param name="value">
		///   This parameter will be set to the value belonging to the
		///   <b>DisabledModes</b> property.
		/// </param>
		/// <param name="messages">
		///   Passed in <see cref="EntityMessageContainer"/>s for messaging. New messages will be added to them.
		/// </param>
		/// <returns>
		///   <c>true</c>, if the value can be read,
		///    <c>false</c> if not.
		/// </returns>
		/// <seealso cref="DisabledModes"/>
		/// <seealso cref="CheckGetDisabledModes()"/>
		public bool TryGetDisabledModes(out IObjectReferenceList value, params EntityMessageContainer[] messages)
		{
			return TryGetDisabledModes(out value, ErrorHandlingEnum.DeepTry, messages);
		}
		#endregion

        #region TryGetRunnable
        private bool TryGetRunnable(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool returnValue = true;

            if (CheckGetRunnable(errorHandling, messages))
            {
                value = GetRunnable();
            }
            else
            {
                returnValue = false;
                value = null;
            }

            return returnValue;
        }

        /// <summary>
        ///   Tries to get the value of the <b>Runnable</b> property.
        /// </summary>
        /// <param name="value">
        ///   This parameter will be set to the value belonging to the
        ///   <b>Runnable</b> property.
        /// </param>
        /// <param name="messages">
        ///   Passed in <see cref="EntityMessageContainer"/>s for messaging. New messages will be added to them.
        /// </param>
        /// <returns>
        ///   <c>true</c>, if the value can be read,
        ///    <c>false</c> if not.
        /// </returns>
        /// <seealso cref="Runnable"/>
        /// <seealso cref="CheckGetRunnable()"/>
        public bool TryGetRunnable(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TryGetRunnable(out value, ErrorHandlingEnum.DeepTry, messages);
        } 
        #endregion
        #endregion

		#endregion


    }

	#endregion
}
