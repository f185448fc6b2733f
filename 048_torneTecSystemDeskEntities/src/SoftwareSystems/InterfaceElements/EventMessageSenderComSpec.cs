/*
 * Models a persistent library element that holds the sender-side settings for an event message. It
 * stores a reference to an EventMessage, kept in an ObjectReference, and an optional owned
 * AcknowledgementRequest. Instances are built from a value element through CreateNew, which links
 * the value back to the new instance and then synchronizes, or built with no owner. The event
 * message reference is resolved separately by SynchronizeORFromValue, and deleting the referenced
 * EventMessage deletes this whole element through OnTargetDeletion. The OpenAccess section maps
 * the two fields to persistence slots that sit directly after the fields managed by
 * LibraryElement.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
	#region Using Directives

	using System;
	using System.Collections.Generic;
	using System.Linq;
	using torneTec.SystemDesk.Core;
	using torneTec.SystemDesk.Entities;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
	using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
	using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

	#endregion // Using Directives



	#region Class EventMessageSenderComSpec

	/// <summary>
	/// Persistent, serializable domain class that also acts as an observer of its event message
	/// reference, so it is told when the referenced target goes away.
	/// </summary>
	[global::System.Serializable]
	[global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo]
	[global::Telerik.OpenAccess.PersistentAttribute()]
	public sealed class EventMessageSenderComSpec
		: torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement, IARQueuedSenderComSpec, torneTec.SystemDesk.Entities.EntityFoundation.Core.IOrResolvableLibraryElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference.ITargetDeletionObserver
	{
		#region Constants

		#endregion // Constants



		#region Auto properties
		/// <summary>
		/// Holds the wrapper reference, not the EventMessage itself; the public property resolves
		/// it. It is not filled by InternalSynchronizeFromValue but by SynchronizeORFromValue,
		/// which finds the target through the value element's owner.
		/// </summary>
		[torneTec.SystemDesk.Entities.EntityFoundation.Core.NonSynchronized()]
		[torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntities()]
		private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference eventMessage;

		/// <summary>
		/// Owned child that stays null until SetNewSenderAcknowledgement creates it or a copy or
		/// synchronization supplies one.
		/// </summary>
		[torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntities()]
		private AcknowledgementRequest senderAcknowledgement;

		#endregion //Auto properties



		#region Fields / Properties / Methods

		#region Create New
		/// <summary>
		/// Creates a new value element.
		/// </summary>
		internal static EventMessageSenderComSpec CreateNew(torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart owner, EventMessageSenderComSpecValue valueElement)
		{
			// The owner given here becomes the owner of the new element through the base
			// constructor.
			EventMessageSenderComSpec newInst = new EventMessageSenderComSpec(owner);

			// The value element is linked to the new instance before any state is copied in, so
			// the value already points at its library element during synchronization.
			valueElement.LibraryElementLink = newInst;

			// Copies the value's state, currently the acknowledgement request, into the freshly
			// built element.
			newInst.SynchronizeFromValue(valueElement);

			return newInst;

		} // CreateNew() -->


		#endregion // Create New

		#region Constructors


		/// <summary>
		/// ORM only
		/// </summary>
		[global::System.Obsolete("Only ORM purposes")]
		private EventMessageSenderComSpec()
		{
		} // EventMessageSenderComSpec() -->


		/// <summary>
		/// Standard constructor.
		/// </summary>
		internal EventMessageSenderComSpec(torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart owner)
			: base(owner)
		{
		} // EventMessageSenderComSpec() -->


		/// <summary>
		/// Copy constructor
		/// </summary>
		private EventMessageSenderComSpec(EventMessageSenderComSpec source, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
			: base(source, copyProtocol)
		{
			// Create auto properties

			if (source.eventMessage != null)
			{
				// Passing the same copy protocol lets the whole copy run keep track of the
				// elements it has already copied.
				this.eventMessage = source.eventMessage.DeepCopy(copyProtocol) as ObjectReference;
			}
			if (source.senderAcknowledgement != null)
			{
				// Each field is copied only when the source has one; otherwise the copy keeps
				// null.
				this.senderAcknowledgement = source.senderAcknowledgement.DeepCopy(copyProtocol) as AcknowledgementRequest;
			}

			// Update owner after deep copy

			this.UpdateOwnerAfterCopy(this.eventMessage);
			// Both copied children are reparented to this new element, because their deep copies
			// were made while the source was still their owner.
			this.UpdateOwnerAfterCopy(this.senderAcknowledgement);
		} // EventMessageSenderComSpec() -->
		#endregion // Constructors
		/// <summary>
		/// Creates ownerless elements.
		/// </summary>
		public static EventMessageSenderComSpec CreateNewOwnerless()
		{
			// The cast fixes the type of the null argument. The element starts with no owner and
			// with both fields null.
			EventMessageSenderComSpec newInst = new EventMessageSenderComSpec((torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart)null);

			return newInst;
		} // CreateNewOwnerless() -->

		/// <summary>
		/// Returns true when the child was one of this element's two fields and has been cleared;
		/// any other child is passed on to the base class.
		/// </summary>
		protected override bool DeletePropertyChild(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement child)
		{
			if (child == this.eventMessage)
			{
				// Clearing goes through the public setter, so the writeability check and the
				// reference handling of SetORProperty both run.
				this.EventMessage = null;
				return true;
			}
			// The extra null test keeps a null child from matching an empty acknowledgement field
			// and sending a change notice for nothing.
			if (child == this.senderAcknowledgement && this.senderAcknowledgement != null)
			{
				// The old object is kept so that the change notice can report it as the previous
				// value after the field is cleared.
				AcknowledgementRequest temp = this.senderAcknowledgement;
				this.senderAcknowledgement = null;

				// Sends the change for "SenderAcknowledgement" with the old object as the previous
				// value and null as the new one.
				UpdateAfterPropertyChange(temp, null, "SenderAcknowledgement");
				return true;
			}

			return base.DeletePropertyChild(child);
		}
		#region EventMessage

		[global::torneTec.SystemDesk.Entities.EntityFoundation.Core.NonSynchronized()]
		[global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetter()]
		[global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent()]
		public
		EventMessage
		EventMessage
		{
			// Returns null when no reference is set or when CheckGetTarget fails. A reference
			// whose target check fails therefore reads as null rather than throwing.
			get { return (this.eventMessage != null && this.eventMessage.CheckGetTarget()) ? (torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessage )this.eventMessage.Target : null; }
			set
			{
				// Runs the checks and turns a failed result into an exception, so a rejected
				// assignment leaves the field unchanged.
				torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = this.TrySetEventMessage(value);
				torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(checkResult);
			}
		}

		[global::torneTec.SystemDesk.Entities.EntityFoundation.PropertyCheckDocAttribute("Use EventMessage property")]
		private torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetEventMessage(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessage value)
		{
			// The check result is used directly as a condition, so the value is stored only when
			// the checks pass.
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = this.CheckSetEventMessage(value);
			if (checkResult)
			{
				// Runs only after CheckSetEventMessage has passed; on failure the current
				// reference is kept.
				this.SetEventMessage(value);
			}

			// The result is returned either way, so callers can inspect a failure without catching
			// an exception.
			return checkResult;
		}

		private torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetEventMessage(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessage value)
		{
			// Only writeability is checked. The value itself is not validated, so null is accepted
			// and clears the reference.
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = this.CheckIsWriteable();
			#region Additional checks
			#endregion // Additional checks
			return checkResult;
		}

		/// <summary>
		/// Deleting the referenced EventMessage deletes this entire element rather than just
		/// emptying the reference. Notices about other references are ignored.
		/// </summary>
		public void OnTargetDeletion(torneTec.SystemDesk.Entities.EntityFoundation.Core.IObjectReference oRef)
		{
			if (oRef == this.eventMessage)
			{
				this.Delete();
			}
		}


		/// <summary>
		/// internal access for object reference handling
		/// </summary>
		internal
		void
		SetEventMessage(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessage value)
		{
			// Hands over the current reference and a callback that stores the new one. This lets
			// SetORProperty create, replace or drop the wrapper, using no synchronization
			// relevance.
			torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.SetORProperty(
				this.eventMessage,
				(newOR) => { this.eventMessage = newOR ; },
				value,
				this,
				"EventMessage",
				torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.None
			);
		} // SetEventMessage()
		#endregion // EventMessage

		#region Deep copy

		/// <summary>
		/// Standard copy method used by CopyPasteTa / CopyPasteHandler.
		/// </summary>
		internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			// The protocol maps originals to their copies. An element that is reached twice in one
			// copy run, for example through two references, yields a single copy.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			else
			{
				// The private copy constructor copies both fields and reparents them before the
				// new element is returned.
				EventMessageSenderComSpec newElement = new EventMessageSenderComSpec(this, copyProtocol);
				// The copy is initialized after construction, the same way loaded instances are
				// prepared.
				newElement.InitializeByORMapper();

				return newElement;
			}
		} // DeepCopy() -->
		#endregion // Deep copy

		#region SenderAcknowledgement

		[global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetter()]
		[global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent()]
		public
		AcknowledgementRequest
		SenderAcknowledgement
		{
			// Plain field read with no check; it returns null when no acknowledgement request
			// exists.
			get { return this.senderAcknowledgement; }
		}

		/// <summary>
		/// Checks if the SetNewSenderAcknowledgement operation can be done safely.
		/// If checks are passed, SetNewSenderAcknowledgement can be safely called.
		/// </summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetNewSenderAcknowledgement()
		{
			// Creating the acknowledgement request needs nothing more than a writeable element.
			return this.CheckIsWriteable();
		}

		/// <summary>
		/// Checks if the RemoveSenderAcknowledgement operation can be done safely.
		/// If checks are passed, RemoveSenderAcknowledgement can be safely called.
		/// </summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckRemoveSenderAcknowledgement()
		{
			// Removal likewise needs only a writeable element.
			return this.CheckIsWriteable();
		}

		/// <summary>
		/// This routine sets a new SenderAcknowledgement object, to be used by clients instead of the
		/// initializing of fields in constructors, since dependencies are handled
		/// in this routine.
		/// </summary>
		public AcknowledgementRequest SetNewSenderAcknowledgement()
		{
			// Throws before anything changes if the element is not writeable.
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = this.CheckSetNewSenderAcknowledgement();
			torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(checkResult);

			// Calling this again returns the existing request unchanged, with no new object and no
			// second change notice.
			if (this.senderAcknowledgement == null)
			{
				// The new request is created with this element as its owner.
				this.senderAcknowledgement = new AcknowledgementRequest(this);
				UpdateAfterPropertyChange(null, this.senderAcknowledgement, "SenderAcknowledgement");
			}
		
			// Callers receive the live owned instance and can edit it in place.
			return this.senderAcknowledgement;
		}

		/// <summary>
		/// This routine removes the SenderAcknowledgement object.
		/// </summary>
		public void RemoveSenderAcknowledgement()
		{
			// Throws before anything changes if the element is not writeable.
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = this.CheckRemoveSenderAcknowledgement();
			torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(checkResult);

			// Nothing is deleted or announced when no request exists.
			if (this.senderAcknowledgement != null)
			{
				this.senderAcknowledgement.Delete();
				// The notice names the removed request as the old value and null as the new one.
				UpdateAfterPropertyChange(this.senderAcknowledgement, null, "SenderAcknowledgement");
			}
		}
		#endregion // SenderAcknowledgement

		#region Synchronization

		/// <summary>
		/// Starts from the base class results and appends the outcome of synchronizing the
		/// acknowledgement request. A null request in the value removes the local one; otherwise a
		/// request is created if needed and deep-updated from the value's request.
		/// </summary>
		protected override List<ElementCheckResult> InternalSynchronizeFromValue(SynchronizableValueElement value)
		{
			List<ElementCheckResult> resultList = base.InternalSynchronizeFromValue(value);
		
			// Handle 'SenderAcknowledgement'
			resultList.AddRange(LibraryElement.SynchronizePrimitiveClonableProperty<AcknowledgementRequest>
			(
				/* getter */ () => { return ((EventMessageSenderComSpecValue)value).SenderAcknowledgement; } ,
				/* setter */ (newItem) => { if (newItem == null) { RemoveSenderAcknowledgement(); } else { SetNewSenderAcknowledgement(); this.SenderAcknowledgement.DeepUpdate(newItem, /*ignoreProps*/null); } }
			));
		
			// The list combines the base results and the acknowledgement results in that order.
			return resultList;
		}


		/// <summary>
		/// Resolves the event message by walking the value tree. The value's owner is an
		/// EventMessageValue, and its LibraryElementLink is the library EventMessage to reference.
		/// The returned list is always empty, so failures appear only through the setter.
		/// </summary>
		public IList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult> SynchronizeORFromValue(torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement value)
		{
			List<torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult> results = new List<torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult>();
			EventMessageSenderComSpecValue myValue = value as EventMessageSenderComSpecValue;			
 			// The owner of this value is expected to be an EventMessageValue; a different owner
 			// type gives null here.
 			EventMessageValue parent = myValue.Owner as EventMessageValue;
 			EventMessage parentde = parent.LibraryElementLink as EventMessage;
			// Assigns through the public property, so the writeability check runs and a failure
			// throws.
			this.EventMessage =parentde;

			
			return results;
		}
		#endregion

		#region CreateDomainClassInfo
		/// <summary>
		/// Creates class info instance.
		/// Called by the instance getter GetDomainClassInfo().
		/// </summary>
		/// <returns>Domain class info instance.</returns>
		protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
		{
			// Registers both fields with static accessors and the owned-entities flag, so that
			// shared element handling can read and write them without knowing this class.
			torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo info = base.CreateDomainClassInfo();
			info.AddElementScalarFieldInfo<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>(
				"eventMessage" /* propertyName */,
				ElementScalarFieldGetter_eventMessage /* inclusionGetter */,
				ElementScalarFieldSetter_eventMessage /* inclusionSetter */,
				torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute.ID /* synchronizationNoticeFlags */
			);
			info.AddElementScalarFieldInfo<torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.AcknowledgementRequest>(
				"senderAcknowledgement" /* propertyName */,
				ElementScalarFieldGetter_senderAcknowledgement /* inclusionGetter */,
				ElementScalarFieldSetter_senderAcknowledgement /* inclusionSetter */,
				torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute.ID /* synchronizationNoticeFlags */
			);
			return info;
		}


		#region Inclusion Getter / Setter / Remover

		/// <summary>
		/// The static accessors cast their item, so they only work on an EventMessageSenderComSpec;
		/// any other element throws InvalidCastException.
		/// </summary>
		private static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference ElementScalarFieldGetter_eventMessage(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item)
		{
			return ((EventMessageSenderComSpec)item).eventMessage;
		}

		private static void ElementScalarFieldSetter_eventMessage(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
		{
			((EventMessageSenderComSpec)item).eventMessage = value;
		}
		/// <summary>
		/// Gives the registered field info direct read access to the acknowledgement field.
		/// </summary>
		private static torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.AcknowledgementRequest ElementScalarFieldGetter_senderAcknowledgement(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item)
		{
			return ((EventMessageSenderComSpec)item).senderAcknowledgement;
		}

		/// <summary>
		/// Gives the registered field info direct write access to the acknowledgement field,
		/// without checks or change notices.
		/// </summary>
		private static void ElementScalarFieldSetter_senderAcknowledgement(torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.AcknowledgementRequest value)
		{
			((EventMessageSenderComSpec)item).senderAcknowledgement = value;
		}

		#endregion


		#endregion // CreateDomainClassInfo


		#region GetDomainClassInfo override
		/// <summary>
		/// Returns <see cref="DomainClassInfo "/> belonging to the object.
		/// </summary>
		/// <returns>Domain class info instance.</returns>
		protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo GetDomainClassInfo()
		{
			// The class info is built on the first call and then shared by every instance of this
			// class.
			if (staticClassInfo == null)
			{
				staticClassInfo = this.CreateDomainClassInfo();
			}

			return staticClassInfo;

		} // GetClassInfo()


		/// <summary>
		/// Cache for the class info, filled lazily by GetDomainClassInfo.
		/// </summary>
		private static torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo staticClassInfo;

		#endregion // GetClassInfo

		#endregion // Fields / Properties / Methods

		#region ORMapper section (auto-generated code, do not modify or remove this section)
		#region OpenAccessEnhanced Property Accessors
		/// <exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static 
		global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference
		OpenAccessEnhancedGeteventMessage(EventMessageSenderComSpec a)
		{
			// Without a state manager the instance is not managed by the ORM, and the field is
			// read directly.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// eventMessage is slot 0 of this class, placed after the inherited slots. For
				// example, with 5 inherited fields its absolute index is 5.
				int index = 0;
				index += OpenAccessEnhancedInheritedFieldCount;
				// A field that is not loaded yet is fetched through the state manager instead of
				// returning the possibly stale local value.
				if (!sm.isLoaded(a, index))
					return (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)sm.getObjectField(a, index, a.eventMessage);
			}
			// Returns the plain field when there is no state manager or when the field is already
			// loaded.
			return a.eventMessage;
		}

		/// <exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static 
		void
		OpenAccessEnhancedSeteventMessage(EventMessageSenderComSpec a, 
			global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
		{
			// Managed instances route writes through the state manager, which receives both the
			// old and the new value.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// The method returns after the state manager call, so the field is not also
				// assigned here.
				sm.setObjectField(a, OpenAccessEnhancedInheritedFieldCount + 0, a.eventMessage, value);
				return;
			}
			// Instances without a state manager take the value directly.
			a.eventMessage = value;
		}

		/// <exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static 
		global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.AcknowledgementRequest
		OpenAccessEnhancedGetsenderAcknowledgement(EventMessageSenderComSpec a)
		{
			// Same pattern as the eventMessage getter, but for the acknowledgement field.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// senderAcknowledgement is slot 1, directly after eventMessage. With 5 inherited
				// fields its absolute index is 6.
				int index = 1;
				index += OpenAccessEnhancedInheritedFieldCount;
				// A field that is not loaded yet is fetched through the state manager.
				if (!sm.isLoaded(a, index))
					return (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.AcknowledgementRequest)sm.getObjectField(a, index, a.senderAcknowledgement);
			}
			// Returns the plain field when there is no state manager or when the field is already
			// loaded.
			return a.senderAcknowledgement;
		}

		/// <exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static 
		void
		OpenAccessEnhancedSetsenderAcknowledgement(EventMessageSenderComSpec a, 
			global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.AcknowledgementRequest value)
		{
			// Same pattern as the eventMessage setter, using slot 1.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = a.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// The state manager records the change; the method returns without assigning the
				// field here.
				sm.setObjectField(a, OpenAccessEnhancedInheritedFieldCount + 1, a.senderAcknowledgement, value);
				return;
			}
			// Instances without a state manager take the value directly.
			a.senderAcknowledgement = value;
		}

		#endregion

		#region OpenAccessEnhanced Field Management

		/// <summary>
		/// Number of fields managed by LibraryElement, set in the static constructor. All local
		/// slot indexes are offset by this value.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Number of fields this class adds, set to 2 in the static constructor.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override
		void
		OpenAccessEnhancedReplaceField(int i)
		{
			// Converts the absolute index into a local slot. Slots 0 and 1 are this class's
			// fields, and any other index is passed to the base class.
			switch (i - OpenAccessEnhancedInheritedFieldCount)
			{
			case 0: 
				// Replaces the eventMessage field with the value supplied by the state manager.
				this.eventMessage = (global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)this.OpenAccessEnhancedStateManager.replacingObjectField(this, i);
				break;
			case 1: 
				// Replaces the acknowledgement field with the value supplied by the state manager.
				this.senderAcknowledgement = (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.AcknowledgementRequest)this.OpenAccessEnhancedStateManager.replacingObjectField(this, i);
				break;
			default:
				// Indexes outside this class's two slots belong to the inherited fields.
				base.OpenAccessEnhancedReplaceField(i);
				break;
			}
		}

		/// <exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override
		void
		OpenAccessEnhancedProvideField(int i)
		{
			// Mirrors OpenAccessEnhancedReplaceField, handing this class's field values to the
			// state manager by local slot.
			switch (i - OpenAccessEnhancedInheritedFieldCount)
			{
			case 0: 
				// Provides the current eventMessage reference for slot 0.
				this.OpenAccessEnhancedStateManager.providedObjectField(this, i, this.eventMessage);
				break;
			case 1: 
				// Provides the current acknowledgement request for slot 1.
				this.OpenAccessEnhancedStateManager.providedObjectField(this, i, this.senderAcknowledgement);
				break;
			default:
				// Inherited slots are provided by the base class.
				base.OpenAccessEnhancedProvideField(i);
				break;
			}
		}

		/// <exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override
		void
		OpenAccessEnhancedCopyField(int i)
		{
		}

		/// <exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static 
		EventMessageSenderComSpec()
		{
			// The field array order must match the local slot numbers used by the accessors above,
			// with eventMessage first and senderAcknowledgement second.
			OpenAccessEnhancedSlotCount = 2;
			global::System.Reflection.FieldInfo[] itmp = new global::System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
			// Looks up the private eventMessage field by name for slot 0.
			itmp[0] = typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageSenderComSpec).GetField("eventMessage", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
			// Looks up the private senderAcknowledgement field by name for slot 1.
			itmp[1] = typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageSenderComSpec).GetField("senderAcknowledgement", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
			// Reads the inherited field count from LibraryElement, which sets the offset used by
			// every slot index in this class.
			OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement.OpenAccessEnhancedGetManagedFieldCount();
			// The base type is passed along at registration as the parent persistent class.
			global::System.Type itype = typeof(global::torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.LibraryElement);
			// Registers the type with its field list, its base type and a prototype instance built
			// with the private constructor.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(
				typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageSenderComSpec), 
				itmp, 
				itype, 
				new global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageSenderComSpec());
		}

		/// <exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Total managed slots. For example, 5 inherited fields plus 2 gives 7.
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}
		/// <exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object key)
		{
			// Builds an empty instance through the private constructor, attaches the given state
			// manager and sets its flags before returning it.
			global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageSenderComSpec oaecp_result = new global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageSenderComSpec();
			oaecp_result.OpenAccessEnhancedReplaceStateManager(sm);
			oaecp_result.OpenAccessEnhancedReplaceFlags();
			return oaecp_result;
		}
		/// <exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			// Same as the overload above, without a key.
			global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageSenderComSpec oaecp_result = new global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageSenderComSpec();
			oaecp_result.OpenAccessEnhancedReplaceStateManager(sm);
			oaecp_result.OpenAccessEnhancedReplaceFlags();
			return oaecp_result;
		}

		/// <exclude/>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override 
		object 
		OpenAccessEnhancedMemberwiseClone()
		{
			// Uses the base clone as it is; this class adds nothing to cloning.
			global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageSenderComSpec m = (global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.EventMessageSenderComSpec)base.OpenAccessEnhancedMemberwiseClone();
			return m;
		}
		#endregion
		#endregion // ORMapper section (auto-generated code, do not modify or remove this section)
	} // class EventMessageSenderComSpec -->

	#endregion // Class EventMessageSenderComSpec
} // namespace -->
