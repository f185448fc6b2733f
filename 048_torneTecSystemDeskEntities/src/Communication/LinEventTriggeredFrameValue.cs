namespace torneTec.SystemDesk.Entities.Communication
{
	using System;
	using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;
	using System.ComponentModel;
	using System.Collections;
	using System.Collections.Generic;
	using torneTec.SystemDesk.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
	using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
	using Telerik.OpenAccess;
	using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

	/// <summary>
	/// A special LIN frame that is not periodically transmitted by the communication controller, but transmitted by request of a specific event only.
	/// </summary>
	[System.Serializable]
	[global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo]
	[global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ElementTypeName("LIN Event Triggered Frame")]
	[global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextID(101, 820, 16)]
	[global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.IsSearchable]
	[global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.StandardIcon(typeof(global::torneTec.SystemDesk.Entities.Properties.CommunicationProperties.CommunicationResources), "_033619_16")]
	[global::Telerik.OpenAccess.PersistentAttribute()]
	public sealed class LinEventTriggeredFrameValue : global::torneTec.SystemDesk.Entities.Communication.LinFrameValue
	{
		[global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntities]
		private ObjectReference collisionResolvingSchedule;

		[global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntities]
		private ObjectReferenceList<ObjectReference> linUnconditionalFrames;

		/// <summary>
		/// Do not use constructor when ORM is used.
		/// This constructor only exists for environments which need a parameterless constructor for ORM purposes.
		/// </summary>
		[Obsolete("Only for ORM purposes", true)]
		private LinEventTriggeredFrameValue()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LinEventTriggeredFrameValue"/> class.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="owner">The owner.</param>
		/// <exception cref="System.ArgumentNullException">Thrown when an argument is null.</exception>
		/// <exception cref="ElementNameInvalidException">Thrown when the <see cref="BaseElement.Name"/> is invalid.</exception>
		/// <exception cref="AlreadyParentException">Thrown when <paramref name="owner" /> is already the owner.</exception> 
		/// <exception cref="CannotAddException">Thrown when the owner contains an element with <see cref="BaseElement.Name"/>.</exception> 
		public LinEventTriggeredFrameValue(string name, CommunicationFolderValue owner)
			: base(name, owner)
		{
			this.InitializeByConstructor();
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="LinEventTriggeredFrameValue"/> class.
		/// </summary>
		/// <param name="owner">The owner.</param>
		/// <exception cref="System.ArgumentNullException">Thrown when an argument is null.</exception>
		/// <exception cref="AlreadyParentException">Thrown when <paramref name="owner" /> is already the owner.</exception> 
		public LinEventTriggeredFrameValue(CommunicationFolderValue owner)
			: this(DefaultName(owner, null), owner)
		{
		}

		/// <summary>
		/// Copy constructor. Called by DeepCopy
		/// </summary>
		private LinEventTriggeredFrameValue(LinEventTriggeredFrameValue source, ICopyProtocol copyProtocol)
			: base(source, copyProtocol)
		{
			if (source.collisionResolvingSchedule != null)
			{
				this.collisionResolvingSchedule = source.collisionResolvingSchedule.DeepCopy(copyProtocol) as ObjectReference;
			}
			else
			{
				this.collisionResolvingSchedule = null;
			}
			// The list is always deep-copied without a null check, because every constructor path
			// that builds a live instance sets it through Initialize or this copy; the schedule
			// reference is optional and may be null.
			this.linUnconditionalFrames = source.linUnconditionalFrames.DeepCopy(copyProtocol) as ObjectReferenceList<ObjectReference>;
			// Ownership is fixed only after both references are copied, so the copied references
			// point at this new frame rather than at the source frame they were cloned from.
			UpdateOwnerAfterCopy(this.collisionResolvingSchedule);
			this.linUnconditionalFrames.UpdateEntityListOwnerAfterCopy(this);
		}

		/// <summary>
		/// Creates a new default name.
		/// </summary>
		private static string DefaultName(CommunicationFolderValue owner, string proposalName)
		{
			// The prefix comes from the resources; the owner is passed so the new name does not
			// clash with names already present under it.
			return Namespace.CreateNewDefaultName(owner, CommunicationResources.LinEventTriggeredFrameValuePrefix,
						proposalName);
		}

		/// <summary>
		/// Initializes the referenced types with their default values.
		/// </summary>
		private void Initialize()
		{
			// The frame list always exists after construction; only the schedule reference starts
			// out null.
			this.linUnconditionalFrames = new ObjectReferenceList<ObjectReference>(this);
		}

		/// <summary>
		/// Initializes the object. Called, when the constructor is called. Don't call this method outside the constructor.
		/// </summary>
		private void InitializeByConstructor()
		{
			this.Initialize();
			
		}

		/// <summary>
		/// Command Pattern method
		/// </summary>
		protected override bool DeletePropertyChild(BaseElement child)
		{
			// A deleted child that is the schedule reference only clears the property, and the
			// deletion counts as handled; anything else goes to the base class.
			if (object.ReferenceEquals(child, this.collisionResolvingSchedule))
			{
				this.CollisionResolvingSchedule = null;
				return true;
			}
			return base.DeletePropertyChild(child);
		}

		#region Properties
		/// <summary>
		/// Gets or sets the collision resolving schedule.
		/// </summary>
		/// <value>the current collision resolving schedule</value>
		/// <exception cref="System.ArgumentNullException">Thrown when an argument is null.</exception>
		/// <exception cref="AlreadyParentException">Thrown when <paramref name="value" /> is already the owner.</exception> 
		[global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent()]
		[global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetter()]
		[global::Telerik.OpenAccess.FieldAlias("collisionResolvingSchedule")]
		[Category("Debug")]
		public LinScheduleTableValue CollisionResolvingSchedule
		{
			
			get
			{
				return this.GetCollisionResolvingSchedule();
			}

			set
			{
				ElementCheckResult checkResult = this.TrySetCollisionResolvingSchedule(value);
				BaseElement.EvaluateResultForException(checkResult);
			}
		}

		/// <summary>
		/// Gets the collision resolving schedule.
		/// </summary>
		private LinScheduleTableValue GetCollisionResolvingSchedule()
		{
			// A reference whose target can no longer be resolved reads as null, the same as no
			// schedule at all, so callers never see a dangling target.
			if (this.collisionResolvingSchedule == null || !this.collisionResolvingSchedule.CheckGetTarget())
			{
				return null;
			}
			return (LinScheduleTableValue)this.collisionResolvingSchedule.Target;
		}

		/// <summary>
		/// Sets the collision resolving schedule.
		/// </summary>
		private void SetCollisionResolvingSchedule(LinScheduleTableValue value)
		{
			bool isSame = false;
			// isSame is always false here, so SetORProperty handles every assignment, including
			// one that sets the current value again.
			SetORProperty(this.collisionResolvingSchedule, (newOR) => this.collisionResolvingSchedule = newOR, value, isSame, this, "CollisionResolvingSchedule", default(SynchronizationRelevanceKind));
		}


		/// <summary>
		/// Checks <see cref="CollisionResolvingSchedule"/>.
		/// </summary>
		/// <remarks>See remarks in <see cref="TrySetCollisionResolvingSchedule"/>.</remarks>
		/// <param name="value">the new Collision resolving schedule</param>
		public ElementCheckResult CheckSetCollisionResolvingSchedule(LinScheduleTableValue value)
		{

			ElementCheckResult elementCheckResult = this.CheckIsWriteable();
			return elementCheckResult;
		}

		/// <summary>
		/// Sets the <see cref="CollisionResolvingSchedule"/>, if the conditions are met.
		/// </summary>
		/// <param name="value">the new Collision resolving schedule</param>
		/// <remarks>Use the <see cref="CheckSetCollisionResolvingSchedule"/> method to check for error messages.</remarks>
		public ElementCheckResult TrySetCollisionResolvingSchedule(LinScheduleTableValue value)
		{

			ElementCheckResult checkResult = this.CheckSetCollisionResolvingSchedule(value);
			if (checkResult)
			{
				this.SetCollisionResolvingSchedule(value);
			}

			return checkResult;
		}
		#endregion


		/// <summary>
		/// Checks <see cref="AddPduToFrameMapping(PduToFrameMappingValue, int, int)" /> for the given parameters.
		/// </summary>
		/// <param name="item">The child.</param>
		public override ElementCheckResult CheckAddPduToFrameMapping(PduToFrameMappingValue item)
		{
			// Always fails: this special frame type never carries PDU mappings, whatever item is
			// passed.
			return new ElementCheckResult(delegate()
			{
				return new global::torneTec.SystemDesk.Entities.Communication.Messages.LinSpecialFramesCannotContainPdusMessage();
			}, delegate()
			{
				return new global::torneTec.SystemDesk.Entities.Communication.Exceptions.LinSpecialFramesCannotContainPdusException(new global::torneTec.SystemDesk.Entities.Communication.Messages.LinSpecialFramesCannotContainPdusMessage());
			});
		}

		#region Collections
		/// <summary>
		/// Gets the LIN unconditional frames.
		/// </summary>
		/// <value>The LIN unconditional frames.</value>
		[global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetter()]
		[Category("Debug")]
		public ObjectReferenceList<ObjectReference> LinUnconditionalFrames
		{
			get
			{
				return this.linUnconditionalFrames;
			}
		}

		/// <summary>
		/// Checks if the given frame could be added to the list.
		/// </summary>
		/// <param name="item">The frame.</param>
		public ElementCheckResult CheckAddFrame(FrameValue item)
		{
			global::torneTec.SystemDesk.Core.DoAssert.IfArgumentNull(item, "item");
			ElementCheckResult elementCheckResult = this.CheckIsWriteable();
			// The duplicate check runs only when the element is writeable; the && on
			// ElementCheckResult keeps the first failing result and its message.
			elementCheckResult = elementCheckResult && ElementCheckResultHelper.IsElementAlreadyInORList(this.linUnconditionalFrames, item);
			if (elementCheckResult)
			{
				// Event-triggered and sporadic frames are rejected as targets, so this list only
				// ever references unconditional frames and no special frame can nest inside
				// another.
				if (item is LinEventTriggeredFrameValue || item is LinSporadicFrameValue)
				{
					elementCheckResult = elementCheckResult && new ElementCheckResult(delegate()
					{
						return new global::torneTec.SystemDesk.Entities.Communication.Messages.LinFrameToReferenceInvalidMessage();
					}, delegate()
					{
						return new global::torneTec.SystemDesk.Entities.Communication.Exceptions.LinFrameToReferenceInvalidException(new global::torneTec.SystemDesk.Entities.Communication.Messages.LinFrameToReferenceInvalidMessage());
					});
				}
			}

			return elementCheckResult;

		}

		/// <summary>
		/// Adds the given frame.
		/// </summary>
		/// <returns>The index of the added frame.</returns>
		/// <param name="item">The frame.</param>
		/// <exception cref="System.ArgumentNullException">Thrown when an argument is null.</exception>
		/// <exception cref="AlreadyParentException">Thrown when <paramref name="item" /> is already parent of an other element.</exception> 
		/// <exception cref="CannotAddException">Thrown when <paramref name="item"/> already exists in the list.</exception> 
		/// <exception cref="CommunicationException">Thrown when a special frame type violation occurs.</exception>
		public Int32 AddFrame(FrameValue item)
		{
			int index;
			// The index stays -1 when the check fails; the exception is then raised from the check
			// result.
			ElementCheckResult checkResult = this.TryAddFrame(item, out index);
			if (!checkResult)
			{
				BaseElement.EvaluateResultForException(checkResult);
			}
			return index;
		}

		/// <summary>
		/// Adds the given frame.
		/// </summary>
		/// <param name="item">The frame.</param>
		/// <returns><see langword="true"/> if adding the item was successful.</returns>
		/// <exception cref="System.ArgumentNullException">Thrown when an argument is null.</exception>
		public ElementCheckResult TryAddFrame(FrameValue item)
		{
			int index;
			return this.TryAddFrame(item, out index);
		}

		/// <summary>
		/// Adds the given frame and returns its index.
		/// </summary>
		/// <param name="item">The frame.</param>
		/// <param name="index">Index of the added frame. -1, if failed.</param>
		/// <returns>The result of the operation.</returns>
		public ElementCheckResult TryAddFrame(FrameValue item, out Int32 index)
		{
			ElementCheckResult checkResult = this.CheckAddFrame(item);
			if (checkResult)
			{
				ObjectReference newOR;
				// The list wraps the frame in a new ObjectReference, which is reported to
				// listeners as the added item.
				index = this.linUnconditionalFrames.InternalAdd(item, out newOR);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(this.linUnconditionalFrames, index, newOR);
				this.UpdateAfterORListChange(null, newOR, this.linUnconditionalFrames, args);
			}
			else
			{
				index = -1;
			}
			return checkResult;
		}

		/// <summary>
		/// Inserts the frame to the specified position in the list.
		/// </summary>
		/// <param name="index">The index.</param>
		/// <param name="item">The frame.</param>
		/// <exception cref="System.ArgumentNullException">Thrown when an argument is null.</exception>
		/// <exception cref="AlreadyParentException">Thrown when <paramref name="item" /> is already parent of an other element.</exception> 
		/// <exception cref="CannotAddException">Thrown when <paramref name="item"/> already exists in the list.</exception> 
		/// <exception cref="CommunicationException">Thrown when a special frame type violation occurs.</exception> 
		public void InsertFrame(Int32 index, FrameValue item)
		{

			// As in AddFrame, a failed check inserts nothing and the exception is raised from the
			// check result.
			ElementCheckResult checkResult = this.CheckAddFrame(item);
			if (checkResult)
			{
				ObjectReference newOR=null;
				this.linUnconditionalFrames.InternalInsert(index, item, out newOR);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(this.linUnconditionalFrames, index, newOR);
				this.UpdateAfterORListChange(null, newOR, this.linUnconditionalFrames, args);
			}
			else
			{
				BaseElement.EvaluateResultForException(checkResult);
			}
		}


		/// <summary>
		/// Checks whether the given frame could be removed from the list or not.
		/// </summary>
		/// <param name="item">The frame.</param>
		/// <returns>Result of the operation</returns>
		public ElementCheckResult CheckRemoveFrame(FrameValue item)
		{
			return this.CheckIsWriteable();
		}

		/// <summary>
		/// Removes the given frame from the list.
		/// </summary>
		/// <param name="item">The frame.</param>
		/// <returns><see langword="true"/> if removing the item was successful.</returns>
		/// <exception cref="System.ArgumentNullException">Thrown when an argument is null.</exception>
		/// <exception cref="NotMyChildException">Thrown when the given child is not a child of this object.</exception> 
		public Boolean RemoveFrame(FrameValue item)
		{
			ElementCheckResult checkResult = this.TryRemoveFrame(item);
			if (!checkResult)
			{
				BaseElement.EvaluateResultForException(checkResult);
			}
			// ElementCheckResult converts to a bool; a failure has already thrown, so reaching
			// here means the check passed, even if the frame was not in the list.
			return checkResult;
		}

		/// <summary>
		/// Removes the given frame from the list.
		/// </summary>
		/// <param name="item">The frame.</param>
		/// <returns>Result of the operation</returns>
		public ElementCheckResult TryRemoveFrame(FrameValue item)
		{
			ElementCheckResult checkResult = this.CheckRemoveFrame(item);
			if (checkResult)
			{
				ObjectReference oldOR;
				// Removing a frame that is not in the list is no error: the write check result is
				// returned unchanged and nothing is notified.
				if (this.linUnconditionalFrames.InternalRemove(item, out oldOR))
				{
					// The index is passed as -1 because InternalRemove does not report the
					// position the reference had.
					EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(this.linUnconditionalFrames, -1, oldOR);
					this.UpdateAfterORListChange(item, oldOR, this.linUnconditionalFrames, args);
					// The ObjectReference wrapper is deleted only after listeners are notified, so
					// handlers can still read it; the referenced frame itself is not deleted.
					oldOR.Delete();
				}
			}
			return checkResult;
		}

		/// <summary>
		/// Moves the frame from one place to another.
		/// </summary>
		/// <param name="from">From.</param>
		/// <param name="to">To.</param>
		/// <returns></returns>
		public Boolean MoveFrame(Int32 from, Int32 to)
		{
			// Moving to the same index is a no-op returning false, and no change event is raised.
			if (from != to && this.linUnconditionalFrames.InternalMove(from, to))
			{
				// After the move, the reference now at the target index is the one that moved, so
				// it is reported in the event.
				ObjectReference newOR = this.linUnconditionalFrames[to];
				EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(this.linUnconditionalFrames, from, to, newOR);
				this.UpdateAfterORListChange(null, null, this.linUnconditionalFrames, args);
			
				return true;
			}
			return false;
		}

		/// <summary>
		/// Moves the frame to the given destination list at the given position.
		/// </summary>
		/// <param name="item">The item to move.</param>
		/// <param name="destinationList">The destination list.</param>
		/// <param name="newIndex">The target index in the destination list or <c>-1</c> to add.</param>
		/// <returns>
		///   <see langword="true"/> on success.</returns>
		public Boolean MoveFrameTo(FrameValue item, IList destinationList, Int32 newIndex)
		{
			if (this.CheckMoveFrameTo(item, destinationList, newIndex))
			{
				ObjectReference oldOR;
                // The source reference is removed first; insertion into the destination happens
                // only if that removal succeeded, so a frame is never present in both lists.
                bool removed = this.linUnconditionalFrames.InternalRemove(item, out oldOR);

				if (removed)
				{
					((IEntityList)destinationList).EntityListOwner.Insert(destinationList, newIndex, item);
					EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(this.linUnconditionalFrames, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, oldOR);
					this.UpdateAfterORListChange(null, null, this.linUnconditionalFrames, args);
					oldOR.Delete();
				}
				return removed;
			}
			return false;
		}

		/// <summary>
		/// Checks whether the given frame could be moved to the target list or not.
		/// </summary>
		/// <param name="item">The frame.</param>
		/// <param name="destinationList">The destination list.</param>
		/// <param name="newIndex">The target index in the destination list or <c>-1</c> to add.</param>
		public ElementCheckResult CheckMoveFrameTo(FrameValue item, IList destinationList, Int32 newIndex)
		{
			// Only entity lists can take the item, and their owner runs its own add checks; any
			// other IList is refused with a cannot-move result.
			if (destinationList is IEntityList)
			{
				return ((IEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
			}
			return new ElementCheckResult(delegate() { return new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage(); }, delegate() { return new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage()); });
		}

		/// <summary>
		/// Removes all frame.
		/// </summary>
		public void ClearLinUnconditionalFrames()
		{

			// The references are snapshotted before clearing, so the Cleared event can report them
			// and they can be deleted after listeners are done.
			List<ObjectReference> list = new List<ObjectReference>(this.linUnconditionalFrames);
			this.linUnconditionalFrames.InternalClear();
			EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(this.linUnconditionalFrames,list);
			this.UpdateAfterORListChange(null, null, this.linUnconditionalFrames, args);

			// Deletion comes last, after the change notification, so handlers still see live
			// reference objects.
			DeleteChildren(list); 
		}
		#endregion

		#region EntityList Override Methods
		/// <summary>
		/// Command Pattern method. Used to implement <see cref="AddList{T}"/> and others which manipulates lists without tests.
		/// </summary>
		/// <param name="list">The target list. May be <see cref=" torneTec.SystemDesk.Core.DomainEntity.DoesNotOwnCollections"/>, there fore no relation to this element.</param>
		/// <param name="newObject">The new object.</param>
		internal override void AddWithoutTests(IList list, Object newObject)
		{
			// Both the reference list and its AliveTargets view identify this collection, so
			// callers may pass either one.
			if (object.ReferenceEquals(list, this.linUnconditionalFrames) || object.ReferenceEquals(list, this.linUnconditionalFrames.AliveTargets))
			{

				// This path takes a ready-made ObjectReference and skips CheckAddFrame, so
				// duplicates and special frame types are not rejected here.
				int index = this.linUnconditionalFrames.InternalAdd((ObjectReference)newObject);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(this.linUnconditionalFrames, index, newObject);
				this.UpdateAfterListChange(null, (ObjectReference)newObject, this.linUnconditionalFrames, args);
				
				return;
			}
			base.AddWithoutTests(list, newObject);
		}

		/// <summary>
		/// Command Pattern method.
		/// </summary>
		/// <param name="list">The target list. May be <see cref=" torneTec.SystemDesk.Core.DomainEntity.DoesNotOwnCollections"/>, there fore no relation to this element.</param>
		/// <param name="newObject">The new object.</param>
		/// <returns>The new index.</returns>
		internal override Int32 Add(IList list, Object newObject)
		{
			if (object.ReferenceEquals(list, this.linUnconditionalFrames) || object.ReferenceEquals(list, this.linUnconditionalFrames.AliveTargets))
			{
				// Routes through AddFrame, so a failed check throws instead of returning an index.
				return this.AddFrame((FrameValue)newObject);
			}
			return base.Add(list, newObject);
		}

		/// <summary>
		/// Command Pattern method.
		/// </summary>
		/// <param name="list">The target list. May be <see cref=" torneTec.SystemDesk.Core.DomainEntity.DoesNotOwnCollections"/>, there fore no relation to this element.</param>
		/// <param name="index">The position.</param>
		/// <param name="newObject">The new object.</param>
		internal override void Insert(IList list, Int32 index, Object newObject)
		{
			if (object.ReferenceEquals(list, this.linUnconditionalFrames) || object.ReferenceEquals(list, this.linUnconditionalFrames.AliveTargets))
			{
				this.InsertFrame(index, (FrameValue)newObject);
				return;
			}
			base.Insert(list, index, newObject);
		}

		/// <summary>
		/// Command Pattern method.
		/// </summary>
		/// <param name="list">The target list. May be <see cref=" torneTec.SystemDesk.Core.DomainEntity.DoesNotOwnCollections"/>, there fore no relation to this element.</param>
		/// <param name="newObject">The new object.</param>
		internal override ElementCheckResult CheckAdd(IList list, Object newObject)
		{
			if (object.ReferenceEquals(list, this.linUnconditionalFrames) || object.ReferenceEquals(list, this.linUnconditionalFrames.AliveTargets))
			{
				return this.CheckAddFrame((FrameValue)newObject);
			}
			return base.CheckAdd(list, newObject);
		}

		/// <summary>
		/// Command Pattern method.
		/// </summary>
		/// <param name="list">The target list. May be <see cref=" torneTec.SystemDesk.Core.DomainEntity.DoesNotOwnCollections"/>, there fore no relation to this element.</param>
		/// <param name="oldObject">The old object.</param>
		internal override Boolean Remove(IList list, Object oldObject)
		{
			if (object.ReferenceEquals(list, this.linUnconditionalFrames) || object.ReferenceEquals(list, this.linUnconditionalFrames.AliveTargets))
			{
				return this.RemoveFrame((FrameValue)oldObject);
			}
			return base.Remove(list, oldObject);
		}

		/// <summary>
		/// Command Pattern method.
		/// </summary>
		/// <param name="list">The target list. May be <see cref=" torneTec.SystemDesk.Core.DomainEntity.DoesNotOwnCollections"/>, there fore no relation to this element.</param>
		/// <param name="oldObject">The old object.</param>
		internal override ElementCheckResult CheckRemove(IList list, Object oldObject)
		{
			if (object.ReferenceEquals(list, this.linUnconditionalFrames) || object.ReferenceEquals(list, this.linUnconditionalFrames.AliveTargets))
			{
				return this.CheckRemoveFrame((FrameValue)oldObject);
			}
			return base.CheckRemove(list, oldObject);
		}

		/// <summary>
		/// Command Pattern method.
		/// </summary>
		/// <param name="list">The target list. May be <see cref=" torneTec.SystemDesk.Core.DomainEntity.DoesNotOwnCollections"/>, there fore no relation to this element.</param>
		/// <param name="from">From.</param>
		/// <param name="to">To.</param>
		internal override Boolean Move(IList list, Int32 from, Int32 to)
		{
			if (object.ReferenceEquals(list, this.linUnconditionalFrames) || object.ReferenceEquals(list, this.linUnconditionalFrames.AliveTargets))
			{
				return this.MoveFrame(from, to);
			}
			return base.Move(list, from, to);
		}

		/// <summary>
		/// Command Pattern method.
		/// </summary>
		/// <param name="sourceList">The source list.</param>
		/// <param name="entity">The entity which should be moved.</param>
		/// <param name="destinationList">The destination list. May be <see cref=" torneTec.SystemDesk.Core.DomainEntity.DoesNotOwnCollections"/>, there fore no relation to this element.</param>
		/// <param name="newIndex">The target index in the destination list or <c>-1</c> to add.</param>
		internal override Boolean MoveTo(IList sourceList, Object entity, IList destinationList, Int32 newIndex)
		{
			if (object.ReferenceEquals(sourceList, this.linUnconditionalFrames) || object.ReferenceEquals(sourceList, this.linUnconditionalFrames.AliveTargets))
			{
				return this.MoveFrameTo((FrameValue)entity, destinationList, newIndex);
			}
			return base.MoveTo(sourceList, entity, destinationList, newIndex);
		}

		/// <summary>
		/// Command Pattern method.
		/// </summary>
		/// <param name="sourceList">The source list.</param>
		/// <param name="entity">The entity which should be moved.</param>
		/// <param name="destinationList">The destination list. May be <see cref=" torneTec.SystemDesk.Core.DomainEntity.DoesNotOwnCollections"/>, there fore no relation to this element.</param>
		/// <param name="newIndex">The target index in the destination list or <c>-1</c> to add.</param>
		internal override ElementCheckResult CheckMoveTo(IList sourceList, Object entity, IList destinationList, Int32 newIndex)
		{
			if (object.ReferenceEquals(sourceList, this.linUnconditionalFrames) || object.ReferenceEquals(sourceList, this.linUnconditionalFrames.AliveTargets))
			{
				return this.CheckMoveFrameTo((FrameValue)entity, destinationList, newIndex);
			}
			return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
		}

		/// <summary>
		/// Command Pattern method.
		/// </summary>
		/// <param name="list">The target list. May be <see cref=" torneTec.SystemDesk.Core.DomainEntity.DoesNotOwnCollections"/>, there fore no relation to this element.</param>
		internal override void Sort(IList list)
		{
			if (object.ReferenceEquals(list, this.linUnconditionalFrames) || object.ReferenceEquals(list, this.linUnconditionalFrames.AliveTargets))
			{
				this.linUnconditionalFrames.InternalSort();
				EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(this.linUnconditionalFrames);
				this.UpdateAfterListChange<ObjectReference>(null, null, this.linUnconditionalFrames, args);
				return;
			}
			base.Sort(list);
		}

		/// <summary>
		/// Command Pattern method.
		/// </summary>
		/// <param name="list">The target list. May be <see cref=" torneTec.SystemDesk.Core.DomainEntity.DoesNotOwnCollections"/>, there fore no relation to this element.</param>
		internal override void Clear(IList list)
		{
			if (object.ReferenceEquals(list, this.linUnconditionalFrames) || object.ReferenceEquals(list, this.linUnconditionalFrames.AliveTargets))
			{
				this.ClearLinUnconditionalFrames();
				return;
			}
			base.Clear(list);
		}
		#endregion

		/// <summary>
		/// Checks all Datatypes for their ReferenceTargets after paste,
		/// if they all are in the same CommunicationController.
		/// </summary>
		public override void CheckAfterPaste()
		{
			base.CheckAfterPaste();

			// After a paste, the unconditional frames and the schedule must share the first
			// CommunicationValue owner with this frame. Only the first alive target is compared,
			// so the list is assumed to be uniform already.
			if (
				(this.linUnconditionalFrames.AliveTargets.Count > 0
				&& !ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<CommunicationValue>(this, this.linUnconditionalFrames.AliveTargets[0]))
				||
				(this.CollisionResolvingSchedule != null
				&& !ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<CommunicationValue>(this, this.CollisionResolvingSchedule)))
			{
				// Either mismatch clears both the frame list and the schedule, not just the
				// offending reference, so the frame is never left half-linked across two
				// communication owners.
				this.ClearLinUnconditionalFrames();
				// The private setter is used rather than the property, so the write check in
				// CheckSetCollisionResolvingSchedule is not applied here.
				this.SetCollisionResolvingSchedule(null);
			}
		}

		#region Overrides
		/// <summary>
		/// Returns a copy of the <see cref="LinEventTriggeredFrameValue"/> object.
		/// </summary>
		/// <returns>Copy of the <see cref="LinEventTriggeredFrameValue"/> object.</returns>
		/// <param name="copyProtocol">The copy protocol.</param>
		internal override Object DeepCopy(ICopyProtocol copyProtocol)
		{
			// The copy protocol maps originals to their copies, so an element reached twice during
			// one deep copy yields the same copy instead of a duplicate, and cycles between
			// elements end here.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			// The private copy constructor bypasses InitializeByConstructor, so the list comes
			// from the source's deep copy and is not recreated empty; InitializeByORMapper then
			// runs on the finished copy.
			LinEventTriggeredFrameValue copy = new LinEventTriggeredFrameValue(this, copyProtocol);
			copy.InitializeByORMapper();
			return copy;
		}

		/// <summary>
		/// Sorts the child entities alphabetically.
		/// </summary>
		public override void SortChilds()
		{
			// Sorting goes through the Sort override, so the change event is raised as for any
			// other reorganisation of the list.
			Sort(this.linUnconditionalFrames);
		}

		/// <summary>
		/// Gets a value indicating whether the entity is right now browsable.
		/// This information is used by interface-specific object model explorers to determine
		/// which entities to show.
		/// </summary>
		/// <value>
		/// 	<c>true</c> if this entity is browsable; otherwise, <c>false</c>.
		/// </value>
		[Category("Debug")]
		public override Boolean IsBrowsableEntity
		{
			get
			{
				return true;
			}
		}
		#endregion

		/// <summary>
		/// Returns the domain class info.
		/// </summary>
		/// <returns>The domain class info</returns>
		protected override DomainClassInfo CreateDomainClassInfo()
		{
			DomainClassInfo info = base.CreateDomainClassInfo();
			// Both fields are registered as owned entities, matching the OwnedEntities attribute
			// on the fields.
			info.AddElementScalarFieldInfo<ObjectReference>("collisionResolvingSchedule", new ElementScalarFieldGetter<ObjectReference>(ElementScalarFieldGetter_collisionResolvingSchedule), new ElementScalarFieldSetter<ObjectReference>(ElementScalarFieldSetter_collisionResolvingSchedule), BaseElement.OwnedEntitiesAttribute.ID);
			info.AddListFieldInfo<ObjectReference>("linUnconditionalFrames", new ElementListFieldGetter<ObjectReference>(ElementListFieldGetter_linUnconditionalFrames), BaseElement.OwnedEntitiesAttribute.ID);
			return info;
		}

		private static ObjectReference ElementScalarFieldGetter_collisionResolvingSchedule(IBaseElement item)
		{
			return ((LinEventTriggeredFrameValue)item).collisionResolvingSchedule;
		}

		private static void ElementScalarFieldSetter_collisionResolvingSchedule(IBaseElement item, ObjectReference value)
		{
			((LinEventTriggeredFrameValue)item).collisionResolvingSchedule = value;
		}

		private static ObjectReferenceList<ObjectReference> ElementListFieldGetter_linUnconditionalFrames(IBaseElement item)
		{
			return ((LinEventTriggeredFrameValue)item).linUnconditionalFrames;
		}

		private static DomainClassInfo staticClassInfo;

		/// <summary>
		/// Returns the domain information.
		/// </summary>
		/// <returns>The domain class info</returns>
		protected override DomainClassInfo GetDomainClassInfo()
		{
			// Lazily built and cached for the whole type; if two threads race, each builds its own
			// instance and the last one stored wins.
			if (staticClassInfo == null)
			{
				staticClassInfo = CreateDomainClassInfo();
			}
			return staticClassInfo;
		}
	}
}
