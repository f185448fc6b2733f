using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
	/// <summary>
	/// Description of EventMessageSenderComSpecValue.
	/// </summary>
	[Serializable()]
	[DomainClassInfo()]
	[global::Telerik.OpenAccess.Persistent]
	public sealed class EventMessageSenderComSpecValue : torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement, IARQueuedSenderComSpec
	{
		/// <summary>
		/// Creates a new <see cref="EventMessageSenderComSpecValue"/> instance.
		/// </summary>
		internal static EventMessageSenderComSpecValue CreateNew(EventMessageValue Owner, EventMessageSenderComSpec LibraryElement)
		{
			// The element is attached to its owner before the library link is set, so
			// synchronization runs against a fully placed element.
			EventMessageSenderComSpecValue _this = new EventMessageSenderComSpecValue(Owner);
			_this.LibraryElementLink = LibraryElement;
			// Synchronizing immediately copies the library's acknowledgement request, if any, so a
			// new value never starts out of step with its library element.
			_this.SynchronizeFromLibrary();
			return _this;
		}

		/// <summary>
		/// Possible Only for ORM Purposes
		/// </summary>
		[Obsolete("Only ORM purposes")]
		private EventMessageSenderComSpecValue()
		{
		}

		/// <summary>
		/// Constructor for OSEK Event Message Sender Com Spec Value
		/// </summary>
		/// <param name="owner">Event Message</param>
		internal EventMessageSenderComSpecValue(EventMessageValue owner) : base(owner)
		{
		}

		/// <summary>
		/// Marked as owned, so the acknowledgement request is copied with this element and handled
		/// as its child rather than shared.
		/// </summary>
		[OwnedEntitiesAttribute()]
		AcknowledgementRequest senderAcknowledgement;
		EventMessageSenderComSpecValue(EventMessageSenderComSpecValue source, EntityFoundation.Core.ICopyProtocol copyProtocol) : base(source, copyProtocol)
		{
			if (source.senderAcknowledgement != null)
			{
				// The request is deep-copied through the same protocol, so a request reached twice
				// during one copy maps to a single new instance.
				this.senderAcknowledgement = source.senderAcknowledgement.DeepCopy(copyProtocol) as AcknowledgementRequest;
			}
		}

		protected override bool DeletePropertyChild(EntityFoundation.Core.BaseElement child)
		{
			// The null test guards against a null child matching an unset field and being reported
			// as deleted here.
			if ((Object)child == (Object)this.senderAcknowledgement && this.senderAcknowledgement != null)
			{
				// The old value is kept so the change notification can report what was removed
				// after the field is cleared.
				AcknowledgementRequest senderAcknowledgement = this.senderAcknowledgement;
				this.senderAcknowledgement = null;
				UpdateAfterPropertyChange(senderAcknowledgement, null, "SenderAcknowledgement");
				return true;
			}
			return base.DeletePropertyChild(child);
		}

		internal override object DeepCopy(EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			// Returning the copy already recorded in the protocol keeps shared or cyclic
			// references from being copied twice.
			if(copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			
			EventMessageSenderComSpecValue copy = new EventMessageSenderComSpecValue(this, copyProtocol);
			copy.InitializeByORMapper();
			return copy;
		}

		#region SenderAcknowledgement
		/// <summary>
		/// Gets the communication specification for acknowledging the transmission of the event message element associated with this queued sender communication specification.
		/// </summary>
		[EntityFoundation.Core.UncheckedGetter()]
		[EntityFoundation.FoundationAttributes.PropertyChangedEvent()]
		public AcknowledgementRequest SenderAcknowledgement 
		{
			get
			{
				return this.senderAcknowledgement;
			}
		}

		/// <summary>
		/// Checks whether it is possible if the creation of the <see cref="SenderAcknowledgement"/> in your channel is valid. 
		/// </summary>
		/// <seealso cref="SetNewSenderAcknowledgement"/>
		/// <returns>Result of the check.</returns>
		public EntityFoundation.Core.ElementCheckResult CheckSetNewSenderAcknowledgement()
		{
			return CheckIsSenderAcknowledgementWriteable();
		}

		/// <summary>
		/// Checks whether it is possible if the removal of the <see cref="SenderAcknowledgement"/> in your channel is valid. 
		/// </summary>
		/// <seealso cref="RemoveSenderAcknowledgement"/>
		/// <returns>Result of the check.</returns>
		public EntityFoundation.Core.ElementCheckResult CheckRemoveSenderAcknowledgement()
		{
			return CheckIsSenderAcknowledgementWriteable();
		}
	
		/// <summary>
		/// Checks whether it is possible if the properties of the <see cref="SenderAcknowledgement"/> in your channel is valid.
		/// </summary>
		/// <seealso cref="SenderAcknowledgement"/>
		public EntityFoundation.Core.ElementCheckResult CheckIsSenderAcknowledgementWriteable()
		{
			return CheckIsSynchronizedPropertyWritable();
		}

		/// <summary>
		/// Checks whether it is possible to write a synchronized property.
		/// </summary>
		public override EntityFoundation.Core.ElementCheckResult CheckIsSynchronizedPropertyWritable()
		{
			// Writability is decided by the owning event message, so this cast requires the owner
			// to be an EventMessageValue.
			return ((EventMessageValue)Owner).CheckIsRequiredComSpecWriteable();
		}

		/// <summary>
		/// Creates a new instance of <see cref="AcknowledgementRequest"/> and sets it to the <see cref="SenderAcknowledgement"/> property.
		/// </summary>
		/// <seealso cref="SenderAcknowledgement"/>
		/// <returns>The new created or already existing <see cref="AcknowledgementRequest"/> instance.</returns>
		public AcknowledgementRequest SetNewSenderAcknowledgement()
		{
			EntityFoundation.Core.ElementCheckResult checkResult = CheckSetNewSenderAcknowledgement();
			EvaluateResultForException(checkResult);

			// Calling this again returns the existing request unchanged and raises no second
			// change notification.
			if (this.senderAcknowledgement == null)
			{
				this.senderAcknowledgement = new AcknowledgementRequest(this);
				UpdateAfterPropertyChange(null, this.senderAcknowledgement, "SenderAcknowledgement");
			}
			return this.senderAcknowledgement;
		}

		/// <summary>
		/// Removes the existing <see cref="AcknowledgementRequest"/> instance and resets the <see cref="SenderAcknowledgement"/> property to <c>null</c>.
		/// </summary>
		/// <seealso cref="SenderAcknowledgement"/>
		public void RemoveSenderAcknowledgement()
		{
			// The check result is evaluated here, so removal is blocked when the owner is
			// read-only.
			EntityFoundation.Core.ElementCheckResult checkResult = CheckRemoveSenderAcknowledgement();
			EvaluateResultForException(checkResult);
			if (this.senderAcknowledgement != null)
			{
				// The field is not cleared here; Delete is expected to come back through
				// DeletePropertyChild, which clears it and notifies.
				this.senderAcknowledgement.Delete();
				UpdateAfterPropertyChange(this.senderAcknowledgement, null, "SenderAcknowledgement");
			}
		}
		#endregion

		protected override List<EntityFoundation.Core.ElementCheckResult> InternalSynchronizeFromLibrary()
		{
			List<EntityFoundation.Core.ElementCheckResult> checkResults = base.InternalSynchronizeFromLibrary();

			// The library's request decides the local one: none removes it, otherwise one is
			// created if needed and its contents overwritten.
			checkResults.AddRange(SynchronizePrimitiveClonableProperty<AcknowledgementRequest>( // SenderAcknowledgement
				delegate()
				{
					return ((EventMessageSenderComSpec)this.LibraryElementLink).SenderAcknowledgement;
				},
				delegate(AcknowledgementRequest item)
				{
					if (item == null)
					{
						RemoveSenderAcknowledgement();
					}
					else
					{
						SetNewSenderAcknowledgement();
						// DeepUpdate copies values into the local request instead of sharing the
						// library's instance.
						this.SenderAcknowledgement.DeepUpdate(item, null);
					}
				}));

			return checkResults;
		}

		protected override EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
		{
			EntityFoundation.Core.DomainClassInfo ret = base.CreateDomainClassInfo();
			// The owned-entities ID marks this field as owned, matching the attribute on the
			// field.
			ret.AddElementScalarFieldInfo(
				"senderAcknowledgement",
				new EntityFoundation.Core.ElementScalarFieldGetter<AcknowledgementRequest>(ElementScalarFieldGetter_senderAcknowledgement),
				new EntityFoundation.Core.ElementScalarFieldSetter<AcknowledgementRequest>(ElementScalarFieldSetter_senderAcknowledgement),
				EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute.ID
				);
			return ret;
		}

		private static AcknowledgementRequest ElementScalarFieldGetter_senderAcknowledgement(EntityFoundation.Core.IBaseElement item)
		{
			return ((EventMessageSenderComSpecValue)item).senderAcknowledgement;
		}
		
		private static void ElementScalarFieldSetter_senderAcknowledgement(EntityFoundation.Core.IBaseElement item, AcknowledgementRequest value)
		{
			((EventMessageSenderComSpecValue)item).senderAcknowledgement = value;
		}

		private static EntityFoundation.Core.DomainClassInfo staticClassInfo;
		protected override EntityFoundation.Core.DomainClassInfo GetDomainClassInfo()
		{
			// The class info is built once per type and then cached; the check is not locked, so
			// two first callers may each build one.
			if (staticClassInfo == null)
			{
				staticClassInfo = CreateDomainClassInfo();
			}
			return staticClassInfo;
		}
	}
}
