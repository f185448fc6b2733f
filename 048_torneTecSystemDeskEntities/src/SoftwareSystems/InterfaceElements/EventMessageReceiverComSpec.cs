using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
	/// <summary>
	/// Defines the communication specification of messages on event channels.
	/// </summary>
	[Serializable]
	[Persistent]
	[DomainClassInfo]
	public sealed class EventMessageReceiverComSpec : LibraryElement, IARQueuedReceiverComSpec, IARReceiverComSpec, IARQueuedComSpec, IOrResolvableLibraryElement, ObjectReference.ITargetDeletionObserver
	{
		[OwnedEntities]
		[NonSynchronized]
		private ObjectReference eventMessage;
		/// <summary>
		/// Defaults to 1; copies and value synchronisation overwrite it.
		/// </summary>
		private int receiverQueueLength = 1;
		[OwnedEntities]
		private DataFilter receiverFilter;

		#region Constructors

		/// <summary>
		/// Creates a new instance of type EventMessageReceiverComSpec for the given owner and integrates it into the
		/// given valueElement. This method is for internal use only.
		/// </summary>
		/// <param name="owner">Element owning the new element.</param>
		/// <param name="valueElement">The element value, the element shall be created for.</param>
		/// <returns>The created element.</returns>
		internal static EventMessageReceiverComSpec CreateNew( SenderReceiverInterfacePart owner, EventMessageReceiverComSpecValue valueElement)
		{
			EventMessageReceiverComSpec retVal = new EventMessageReceiverComSpec( owner );
			// The link is set before synchronising so the value already points at this element
			// while the sync runs.
			valueElement.LibraryElementLink = retVal;
			retVal.SynchronizeFromValue( valueElement );
			
			return retVal;
		}

		/// <summary>
		/// Only ORM purposes.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		private EventMessageReceiverComSpec()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of type EventMessageReceiverComSpec.
		/// </summary>
		/// <param name="owner">Element owning the new element.</param>
		/// <remarks>
		/// Use the CheckCreateNew() method to check whether the new instance, using the given parameters, can be created.
		/// </remarks>
		internal EventMessageReceiverComSpec( SenderReceiverInterfacePart owner): base((BaseElement)owner) {}

		EventMessageReceiverComSpec( EventMessageReceiverComSpec source, ICopyProtocol copyProtocol ) : base( source, copyProtocol )
		{
			if ( source.eventMessage != null )
				eventMessage = source.eventMessage.DeepCopy( copyProtocol ) as ObjectReference;
			
			if ( source.receiverFilter != null )
				receiverFilter = source.receiverFilter.DeepCopy( copyProtocol ) as DataFilter;
			
			InitializePrimitivesForCopy( source );
			
			// Owners are fixed only after both children and the primitives are copied, so the
			// copies are reparented to this new instance and not left on the source.
			UpdateOwnerAfterCopy( receiverFilter );
			UpdateOwnerAfterCopy( eventMessage );
		}
		/// <summary>
		/// Creates a new EventMessageReceiverComSpec element. The inserted element does not have any owner.
		/// </summary>
		/// <returns>Created EventMessageReceiverComSpec object.</returns>
		public static EventMessageReceiverComSpec CreateNewOwnerless()
		{
			// The cast picks the owner constructor over the private ORM one; the element starts
			// with no owner.
			return new EventMessageReceiverComSpec( (SenderReceiverInterfacePart)null );
		}
		#endregion

		#region BaseElement overridings

		protected override bool DeletePropertyChild( BaseElement child )
		{
			if ( child == eventMessage )
			{
				// Goes through the public setter, so a non-writeable element raises an exception
				// here instead of returning false.
				EventMessage = null;
				return true;
			}
			// The null test stops a null child from matching an empty filter slot and raising a
			// change notification with nothing removed.
			if ( child == receiverFilter && receiverFilter != null )
			{
				DataFilter _value = receiverFilter;
				// The field is cleared directly, without the writeability check in the
				// ReceiverFilter setter.
				receiverFilter = null;
				UpdateAfterPropertyChange( _value, null, "ReceiverFilter" );
				
				return true;
			}
			
			return base.DeletePropertyChild( child );	
		}
		
		#endregion // BaseElement overridings

		#region Properties
		
		/// <summary>
		/// Gets or sets the data element of the event message.
		/// </summary>
		[UncheckedGetter]
		[NonSynchronized]
		[PropertyChangedEvent]
		public EventMessage EventMessage 
		{ 
			get
			{
				if ( eventMessage == null || !eventMessage.CheckGetTarget())
					return null;
				
				// Returns null when the reference is missing or CheckGetTarget fails, so callers
				// must handle null even after a message has been set.
				return (EventMessage)eventMessage.Target;
			}
			set 
			{ 
				ElementCheckResult _result = TrySetEventMessage( value );
				EvaluateResultForException( _result );
			} 
		}
		
		/// <summary>
		/// Sets the message only if the check passes; the result is returned to the caller, so a
		/// failure does not throw here.
		/// </summary>
		ElementCheckResult TrySetEventMessage( EventMessage value )
		{
			// check variant
			ElementCheckResult _result = CheckSetEventMessage( value );
			
			// set property
			if ( _result )
			{
				SetEventMessage( value );
			}
			
			return _result;
		}
		
		ElementCheckResult CheckSetEventMessage( EventMessage value )
		{
			ElementCheckResult _result = CheckIsWriteable();
			return _result;
		}
		
		#endregion

		#region ITargetDeletionObserver Members
	
		/// <summary>
		/// This method is called when a target of this class has been deleted.
		/// </summary>
		/// <param name="oRef">Reference whose target has been deleted.</param>
		public void OnTargetDeletion( IObjectReference oRef )
		{
			if ( oRef == eventMessage )
			{
				// Losing the referenced event message deletes this whole com spec; only the
				// eventMessage reference triggers this, other references are ignored.
				Delete();
			}
		}
	
		#endregion
	
		#region naked Properties
	
		internal void SetEventMessage( EventMessage value )
		{
			// The reference is replaced through a callback, so SetORProperty decides whether a new
			// ObjectReference is made and assigned to the field.
			SetORProperty( eventMessage, newOR => eventMessage = newOR, value, this, "EventMessage", SynchronizationRelevanceKind.Synchronized );
		}
		
		#endregion

		#region Persistence overridings

		/// <summary>
		/// Creates a deep copy of this instance.
		/// </summary>
		/// <param name="copyProtocol">Used protocoll.</param>
		/// <returns>The copied instance.</returns>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// A copy protocol that already holds this element returns the existing copy, so shared
			// or cyclic references in one copy run yield one copy each.
			if (copyProtocol.Contains(this))
				return copyProtocol[this];

			EventMessageReceiverComSpec newElement;
			newElement = new EventMessageReceiverComSpec(this, copyProtocol);
			// The copy constructor bypasses the ORM constructor, so ORM initialisation is run here
			// before the copy is handed out.
			newElement.InitializeByORMapper();
			return newElement;
		}

		private void InitializePrimitivesForCopy( EventMessageReceiverComSpec source )
		{
			receiverQueueLength = source.receiverQueueLength;
		}

		/// <summary>
		/// Update the shallow state of this entity to the shallow state of another entity.
		/// The object references are not updated
		/// </summary>
		/// <param name="sourceEntity">the entity which contains the state that should be copied.</param>
		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
			// Only primitives are taken from the source; owned children and object references stay
			// as they are.
			InitializePrimitivesForCopy((EventMessageReceiverComSpec)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}
		#endregion

		#region ReceiverQueueLength

		/// <summary>
		/// Gets or sets the receiverQueueLength.
		/// <para/>
		/// Queue length on the receiver side.<para/>
		/// <list type="bullet">
		/// <item>0: For queued event loosing reception, the current value is kept, single instance reception is selected.</item>
		/// <item>Positive values: For eventLosing == true the incoming trigger event is stored in the queue. Whenever the buffer is full,
		/// the trigger event counter is decremented and the content of the trigger event buffer of variable length is discarded.
		/// For eventLosing == false the buffer is extended accordingly. If there is no space compatible with the precision of the arguments,
		/// an incoming event is discarded.
		/// </item>
		/// </list>
		/// </summary>
		[UncheckedGetter]
		[PropertyChangedEvent]
		public int ReceiverQueueLength
		{
			get { return receiverQueueLength; }
			set
			{
				ElementCheckResult result = TrySetReceiverQueueLength( value );
				EvaluateResultForException( result );
			}
		}

		/// <summary>
		/// Checks and sets the receiverQueueLength without firing a PropertyChanged event.
		/// <para/>
		/// Queue length on the receiver side.<para/>
		/// <list type="bullet">
		/// <item>0: For queued event loosing reception, the current value is kept, single instance reception is selected.</item>
		/// <item>Positive values: For eventLosing == true the incoming trigger event is stored in the queue. Whenever the buffer is full,
		/// the trigger event counter is decremented and the content of the trigger event buffer of variable length is discarded. For
		/// eventLosing == false the buffer is extended accordingly. If there is no space compatible with the precision of the arguments,
		/// an incoming event is discarded.
		/// </item>
		/// </list>
		/// </summary>
		public ElementCheckResult TrySetReceiverQueueLength( int value )
		{
			ElementCheckResult result = CheckSetReceiverQueueLength( value );
			// Any int passes the check, including zero and negatives; only writeability is tested.
			if ( result && receiverQueueLength != value )
			{
				receiverQueueLength = value;
				// The notification is sent only when the value actually changes; setting the same
				// value is a successful no-op.
				UpdateAfterPrimitiveChange( "ReceiverQueueLength", SynchronizationRelevanceKind.UpdateCounter );
			}

			return result;
		}

		/// <summary>
		/// Checks without further action whether the receiverQueueLength can potentially be set.
		/// <para/>
		/// Queue length on the receiver side.<para/>
		/// <list type="bullet">
		/// <item>0: For queued event loosing reception, the current value is kept, single instance reception is selected.</item>
		/// <item>Positive values: For eventLosing == true the incoming trigger event is stored in the queue. Whenever the buffer is full,
		/// the trigger event counter is decremented and the content of the trigger event buffer of variable length is discarded. For
		/// eventLosing == false the buffer is extended accordingly. If there is no space compatible with the precision of the arguments,
		/// an incoming event is discarded.
		/// </item>
		/// </list>
		/// </summary>
		public ElementCheckResult CheckSetReceiverQueueLength( int value )
		{
			ElementCheckResult result = CheckIsWriteable();
			return result;
		}

		#endregion // ReceiverQueueLength

		#region ReceiverFilter

		/// <summary>
		/// Gets the ReceiverFilter.
		/// </summary>
		[UncheckedGetter]
		[PropertyChangedEvent]
		public DataFilter ReceiverFilter
		{
			get
			{
				return receiverFilter;
			}
			private set
			{
				// Throws if the element is not writeable before any change is made.
				EvaluateResultForException( CheckIsWriteable() );

				if ( receiverFilter != value )
				{
					DataFilter oldValue = receiverFilter;

					receiverFilter = value;

					UpdateAfterPropertyChange( oldValue, value, "ReceiverFilter" );
				}
			}
		}

		/// <summary>
		/// Checks if it is allowed to call SetNewReceiverFilter.
		/// </summary>
		/// <returns>Detailed information whether it is allowed to call SetNewReceiverFilter.</returns>
		public ElementCheckResult CheckSetNewReceiverFilter()
		{
			ElementCheckResult result = CheckIsWriteable();
			return result;
		}

		/// <summary>
		/// Checks if it is allowed to call RemoveReceiverFilter.
		/// </summary>
		/// <returns>Detailed information whether it is allowed to call RemoveReceiverFilter.</returns>
		public ElementCheckResult CheckRemoveReceiverFilter()
		{
			ElementCheckResult result = CheckIsWriteable();
			return result;
		}

		/// <summary>
		/// Sets a new ReceiverFilter element and returns this element.
		/// </summary>
		/// <returns>New ReceiverFilter element.</returns>
		/// <exception cref="DomainModelException">Thrown if for the current actions no new ReceiverFilter element can be set.</exception>
		public DataFilter SetNewReceiverFilter()
		{
			ElementCheckResult result = CheckSetNewReceiverFilter();
			EvaluateResultForException( result );

			// Calling this when a filter already exists keeps and returns the existing filter
			// instead of replacing it.
			if ( receiverFilter == null )
			{
				receiverFilter = new DataFilter( this );
				UpdateAfterPropertyChange( null, receiverFilter, "ReceiverFilter" );
			}
			return receiverFilter;
		}

		/// <summary>
		/// Removes the optional ReceiverFilter element.
		/// </summary>
		/// <exception cref="DomainModelException">Thrown if the ReceiverFilter element cannot be removed.</exception>
		public void RemoveReceiverFilter()
		{
			ElementCheckResult result = CheckRemoveReceiverFilter();
			EvaluateResultForException( result );

			if ( receiverFilter != null )
			{
				// The filter deletes itself first; if the field still holds it afterwards, it is
				// cleared and the notification passes the removed filter as the old value.
				var oldValue = receiverFilter;
				receiverFilter.Delete();
				if ( receiverFilter == oldValue )
				{
					receiverFilter = null;
					UpdateAfterPropertyChange( oldValue, null, "ReceiverFilter" );
				}
			}
		}

		#endregion ReceiverFilter


		#region Store / Sync
		
		/// <summary>
		/// Synchronizes the source element of this instance from an element value.
		/// </summary>
		/// <param name="value">Element value with new data.</param>
		/// <returns>Detailed information about the sync process, with lists of changed objects and further hints.</returns>
		protected override List<ElementCheckResult> InternalSynchronizeFromValue( SynchronizableValueElement value )
		{
			List<ElementCheckResult> retVal = base.InternalSynchronizeFromValue( value );
			var eventMessageReceiverComSpecValue = (EventMessageReceiverComSpecValue)value;

			// The queue length is written straight to the field, skipping
			// TrySetReceiverQueueLength and its writeability check.
			retVal.AddRange( SynchronizePrimitiveProperty(
				() => eventMessageReceiverComSpecValue.ReceiverQueueLength,
				newItem => receiverQueueLength = newItem ) );
			retVal.AddRange( SynchronizePrimitiveClonableProperty(
				() => eventMessageReceiverComSpecValue.ReceiverFilter,
				valueItem =>
				{
					// A null filter in the value removes the filter on this element, so
					// synchronisation makes the two match in both directions.
					if ( valueItem == null )
						RemoveReceiverFilter();
					else
					{
						// SetNewReceiverFilter reuses an existing filter, so DeepUpdate writes the
						// value's content into it instead of building a fresh one.
						SetNewReceiverFilter();
						ReceiverFilter.DeepUpdate( valueItem, null );
					}
				} ) );
			return retVal;
		}

		/// <summary>
		/// The event message is resolved through the value's owner, which must be an
		/// EventMessageValue linked to an EventMessage; it is kept apart from
		/// InternalSynchronizeFromValue because eventMessage is marked NonSynchronized.
		/// </summary>
		public IList<ElementCheckResult> SynchronizeORFromValue( SynchronizableValueElement value )
		{
			List<ElementCheckResult> retVal = new List<ElementCheckResult>();

			var eventMessageReceiverComSpecValue = value as EventMessageReceiverComSpecValue;
			EventMessageValue eventMessageValue = eventMessageReceiverComSpecValue.Owner as EventMessageValue;
			EventMessage eventMessage = eventMessageValue.LibraryElementLink as EventMessage;
			// Assigning through the property applies the writeability check and raises an
			// exception on failure, so the returned list stays empty.
			EventMessage = eventMessage;
			
			return retVal;
		}
		#endregion Store / Sync

		#region domain class info

		/// <summary>
		/// Creates a new DomainClassInfo instance.
		/// </summary>
		/// <returns>New DomainClassInfo instance.</returns>
		protected override DomainClassInfo CreateDomainClassInfo()
		{
			// The field names given here must match the private field names exactly, since they
			// are registered by string.
			DomainClassInfo result = base.CreateDomainClassInfo();
			result.AddElementScalarFieldInfo<ObjectReference>(
				"eventMessage", 
				ElementScalarFieldGetter_eventMessage, 
				ElementScalarFieldSetter_eventMessage, 
				OwnedEntitiesAttribute.ID );
			result.AddPrimitiveScalarFieldInfo<int>(
				"receiverQueueLength", 
				PrimitiveScalarFieldGetter_receiverQueueLength, 
				PrimitiveScalarFieldSetter_receiverQueueLength);
			result.AddElementScalarFieldInfo<DataFilter>(
				"receiverFilter", 
				ElementScalarFieldGetter_receiverFilter, 
				ElementScalarFieldSetter_receiverFilter, 
				OwnedEntitiesAttribute.ID );
			return result;
		}

		static ObjectReference ElementScalarFieldGetter_eventMessage( IBaseElement item ) { return ( (EventMessageReceiverComSpec)item ).eventMessage; }

		static void ElementScalarFieldSetter_eventMessage( IBaseElement item, ObjectReference value ) { ( (EventMessageReceiverComSpec)item ).eventMessage = value; }

		static int PrimitiveScalarFieldGetter_receiverQueueLength( IBaseElement item ) { return ( (EventMessageReceiverComSpec)item ).receiverQueueLength; }

		static void PrimitiveScalarFieldSetter_receiverQueueLength( IBaseElement item, int value ) { ( (EventMessageReceiverComSpec)item ).receiverQueueLength = value; }

		static DataFilter ElementScalarFieldGetter_receiverFilter( IBaseElement item ) { return ( (EventMessageReceiverComSpec)item ).receiverFilter; }

		static void ElementScalarFieldSetter_receiverFilter( IBaseElement item, DataFilter value ) { ( (EventMessageReceiverComSpec)item ).receiverFilter = value; }

		static DomainClassInfo staticClassInfo;

		/// <summary>
		/// Gets the DomainClassInfo of the next more general type.
		/// </summary>
		/// <returns>DomainClassInfo of the next more general type.</returns>
		protected override DomainClassInfo GetDomainClassInfo()
		{
			// The class info is built once and kept in a static field shared by all instances;
			// this lazy setup has no locking.
			if ( staticClassInfo == null )
			{
				staticClassInfo = CreateDomainClassInfo();
			}

			return staticClassInfo;
		} 
		#endregion // domain class info
	}
}
