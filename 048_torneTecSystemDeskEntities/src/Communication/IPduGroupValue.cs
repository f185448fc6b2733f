using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.Communication.Exceptions;
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.Systems;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;

namespace torneTec.SystemDesk.Entities.Communication
{
	/// <summary>
	/// Represents an I-PDU group value.
	/// </summary>
	/// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.IChildSortableEntity"/>
	[Serializable()]
	[Persistent()]
	[ElementTypeName("IPDU Group")]
	[ContextID(101, 820, 19)]
	[IsSearchable()]
	[torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo()]
	[StandardIcon(typeof(CommunicationResources), "_033628_16")]
	public sealed class IPduGroupValue : FibexElement, IChildSortableEntity
    {
        /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
        public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
        public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
        public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

		#region Members

		private CommunicationDirectionType communicationDirection;

		private string communicationMode;

		///<summary>Relation inverse properties.</summary>
		/// See <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute" />
		[OwnedEntities]
		private ObjectReferenceList<ObjectReference> iPdus;

		/// <summary>Relation inverse properties</summary>
		/// See <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute" />
		[OwnedEntities]
		private ObjectReferenceList<ObjectReference> containedIPduGroups;

		/// <summary>Relation inverse properties.</summary>
		/// See <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute" />
		[OwnedEntities]
		private ObjectReferenceList<ObjectReference> owningIPduGroups;

		#endregion


		#region Constructors and Destructors

        /// <summary>
        /// For ORM purposes only.
        /// </summary>
        [Obsolete("Only for ORM purposes")]
		private IPduGroupValue()
            : base()
        {
        }

		/// <summary>
		/// Initializes a new instance of the IPduGroupValue class.
		/// </summary>
		/// <param name="name">The name of the new instance.</param>
		/// <param name="owner">The owning entity that will contain the new instance.</param>
		/// <remarks>
		/// <para>Creates a new <see cref="IPduGroupValue"/> instance and sets all relevant properties as passed to the constructor.</para>
		/// <para>Only relevant for the implementation of a tool interface.</para>
		/// </remarks>
		public IPduGroupValue(string name, CommunicationFolderValue owner)
			: base(name, (Namespace)owner)
		{
            // Only constructor-created groups get fresh empty lists. Loading and copying fill the
            // lists in other ways.
            InitializeByConstructor();
		}

		/// <summary>
		/// Initializes a new instance of the IPduGroupValue class.
		/// </summary>
		/// <param name="owner">The owning entity that will contain the new instance.</param>
		/// <remarks>
		/// <para>Creates a new <see cref="IPduGroupValue"/> instance with a default name and sets all relevant properties as passed to the constructor.</para>
		/// </remarks>
        public IPduGroupValue(CommunicationFolderValue owner)
            : this(DefaultName(owner, null), owner)
		{
        }

#pragma warning disable 169
		/// <summary>
		/// Copy constructor, reached only through DeepCopy. The three lists are deep-copied through
		/// the shared copy protocol, so references to groups copied in the same operation resolve
		/// to those copies.
		/// </summary>
		private IPduGroupValue(IPduGroupValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
		{
			OpenAccessEnhancedSetiPdus(this, (ObjectReferenceList<ObjectReference>)OpenAccessEnhancedGetiPdus(source).DeepCopy(copyProtocol));
			OpenAccessEnhancedSetcontainedIPduGroups(this, (ObjectReferenceList<ObjectReference>)OpenAccessEnhancedGetcontainedIPduGroups(source).DeepCopy(copyProtocol));
			OpenAccessEnhancedSetowningIPduGroups(this, (ObjectReferenceList<ObjectReference>)OpenAccessEnhancedGetowningIPduGroups(source).DeepCopy(copyProtocol));
            InitializePrimitivesForCopy(source);
			// The copied lists still name the source as their owner. They are re-pointed to the
			// copy here, after all three lists and the primitives are in place.
			OpenAccessEnhancedGetiPdus(this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetcontainedIPduGroups(this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetowningIPduGroups(this).UpdateEntityListOwnerAfterCopy(this);
		}
#pragma warning restore 169

		#endregion  // Constructors and Destructors


		#region Methods

		private static string DefaultName(CommunicationFolderValue owner, string proposalName)
		{
			// The name is derived from the folder owner and the group prefix. Passing null as the
			// proposal leaves the choice of name to CreateNewDefaultName.
			return Namespace.CreateNewDefaultName(owner, CommunicationResources.IPduGroupValuePrefix, proposalName);
		}

		#endregion  // Methods


		#region Initialization

		private void Initialize()
		{
			// Each new list is created with this group as its owner.
			OpenAccessEnhancedSetiPdus(this, new ObjectReferenceList<ObjectReference>(this));
			OpenAccessEnhancedSetcontainedIPduGroups(this, new ObjectReferenceList<ObjectReference>(this));
			OpenAccessEnhancedSetowningIPduGroups(this, new ObjectReferenceList<ObjectReference>(this));
		}

		private void InitializeByConstructor ()
		{
			Initialize();
		}

        #endregion //  Initialization

		#region FibexApplicationInterface

		#region Primitives

        #region CommunicationDirection

		/// <summary>
		/// CommunicationDirection Property
		/// </summary>
		/// <value>The communication direction of the I-Pdu group.</value>
		[PropertyChangedEvent()]
		[Category("Debug")]
		[FieldAlias("communicationDirection")]
		[UncheckedGetter()]
		public CommunicationDirectionType CommunicationDirection
		{
			get
			{
				return OpenAccessEnhancedGetcommunicationDirection(this);
			}
			set
			{
				// The check and the write go through TrySet, and a failure is turned into an
				// exception. Callers who want no exception should use TrySetCommunicationDirection
				// instead.
				ElementCheckResult result = TrySetCommunicationDirection(value);
				EvaluateResultForException(result);
			}
		}

		private void SetCommunicationDirection(CommunicationDirectionType value)
        {
			// The update is only raised when the value actually changes. Setting the same
			// direction again produces no change event.
			if (OpenAccessEnhancedGetcommunicationDirection(this) != value)
			{
				OpenAccessEnhancedSetcommunicationDirection(this, value);
				UpdateAfterPrimitiveChange("CommunicationDirection", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		/// <summary>
		/// Try set CommunicationDirection.
		/// </summary>
		public ElementCheckResult TrySetCommunicationDirection(CommunicationDirectionType value)
		{
			ElementCheckResult result = CheckSetCommunicationDirection(value);
			if (result)
			{
				SetCommunicationDirection(value);
			}
			return result;
		}

		/// <summary>
		/// Check Set CommunicationDirection
		/// </summary>
		public ElementCheckResult CheckSetCommunicationDirection(CommunicationDirectionType value)
        {
			ElementCheckResult result = CheckIsWriteable();
			return result;
		}
		#endregion

        #region CommunicationMode

		/// <summary>
		/// CommunicationMode Property
		/// </summary>
		/// <value>The communication mode of the I-Pdu group.</value>
		[PropertyChangedEvent()]
		[Category("Debug")]
		[FieldAlias("communicationMode")]
		[UncheckedGetter()]
		public string CommunicationMode
		{
			get
			{
				return OpenAccessEnhancedGetcommunicationMode(this);
			}
			set
			{
				// Fails with an exception when the element is write-protected or the text is too
				// long.
				ElementCheckResult result = TrySetCommunicationMode(value);
				EvaluateResultForException(result);
			}
		}

		private void SetCommunicationMode(string value)
        {
			// Strings are compared by value, so reassigning an equal text raises no change
			// notification.
			if (OpenAccessEnhancedGetcommunicationMode(this) != value)
			{
				OpenAccessEnhancedSetcommunicationMode(this, value);
				UpdateAfterPrimitiveChange("CommunicationMode", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}

		/// <summary>
		/// Try set CommunicationMode.
		/// </summary>
		public ElementCheckResult TrySetCommunicationMode(string value)
		{
			ElementCheckResult result = CheckSetCommunicationMode(value);
			if (result)
			{
				SetCommunicationMode(value);
			}
			return result;
		}

		/// <summary>
		/// Check Set CommunicationMode
		/// </summary>
		public ElementCheckResult CheckSetCommunicationMode(string value)
        {
			ElementCheckResult result = CheckIsWriteable();
			if (result)
			{
				result &= IsCommunicationModeValid(value);
			}
			return result;
		}

		private ElementCheckResult IsCommunicationModeValid(string value)
		{
			// A null or empty mode always passes. Only text longer than DBColumnSizeLargest is
			// refused, because it would not fit the database column.
			if ((!string.IsNullOrEmpty(value)) && (value.Length > DBColumnSizeLargest))
			{
				return new ElementCheckResult(new GetMessageDelegate(() => { return new StringTooLongMessage(); }), new GetExceptionDelegate(() => { return new StringTooLongException(new StringTooLongMessage()); }));
			}
			return ElementCheckResult.Empty;
		}
        #endregion

		#endregion  // Primitives


        #region Relations

		#region IPdus

		/// <summary>
		/// Pdu I-Pdu group value contains.
		/// </summary>
        [Category("Debug")]
		[UncheckedGetter()]
        public ObjectReferenceList<ObjectReference> IPdus
        {
            get
            {
				return OpenAccessEnhancedGetiPdus(this);
            }
        }
		/// <summary>
		/// Check if an item of type <see cref="SignalIPduValue"/> can be added to the to IPdus collection.
		/// </summary>
		/// <param name="item">The element that may be added to the collection. An element can be either a reference or a copy.</param>
		public ElementCheckResult CheckAddIPdu(SignalIPduValue item)
		{
			DoAssert.IfArgumentNull(item, "item");
			ElementCheckResult result = CheckIsWriteable();
			if (result)
			{
				// A PDU that is already listed is refused, so each PDU appears at most once.
				result &= item.IsAlreadyInORList(this, IPdus);
			}
			return result;
		}

		/// <summary>
		/// Try to add an item of type <see cref="SignalIPduValue"/> to the IPdus collection.
		/// </summary>
		/// <param name="item">The element to add. An element can be either a reference or a copy.</param>
		/// <returns>The result element.</returns>
		public ElementCheckResult TryAddIPdu(SignalIPduValue item)
		{
			int temp;
			return TryAddIPdu(item, out temp);
		}

		/// <summary>
		/// Try to add an item of type <see cref="SignalIPduValue"/> to the collection.
		/// </summary>
		/// <param name="item">The element to add. An element can be either a reference or a copy.</param>
		/// <param name="index">The index (position) of the added item.</param>
		/// <returns>The result element.</returns>
		public ElementCheckResult TryAddIPdu(SignalIPduValue item, out int index)
		{
			ElementCheckResult result = CheckAddIPdu(item);
			if (result)
			{
				ObjectReference itemReference;
				// The list creates the reference object. Its index and reference feed the change
				// event that follows.
				index = IPdus.InternalAdd(item, out itemReference);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(IPdus, index, itemReference);
				UpdateAfterORListChange(null, itemReference, OpenAccessEnhancedGetiPdus(this), args);
				return result;
			}
			// The out index is -1 whenever the check refused the add.
			index = -1;
			return result;
		}

		/// <summary>Add an item of type <see cref="SignalIPduValue"/> to the IPdus collection.</summary>
		/// <param name="item">The element to add. An element can be either a reference or a copy.</param>
		public int AddIPdu(SignalIPduValue item)
		{
			int createdIndex;
			ElementCheckResult result = TryAddIPdu(item, out createdIndex);
			if (!result)
			{
				// Throws on refusal. If no exception is raised, the returned index is -1.
				EvaluateResultForException(result);
			}
			return createdIndex;
		}

		/// <summary>Insert an item of type <see cref="SignalIPduValue"/> to the IPdus collection at a specific point.</summary>
		/// <param name="item">An element can be either a reference or a copy.</param>
		public void InsertIPdu(int index, SignalIPduValue item)
		{
			ElementCheckResult result = CheckAddIPdu(item);
			if (result)
			{
				ObjectReference itemReference = null;
				OpenAccessEnhancedGetiPdus(this).InternalInsert(index, item, out itemReference);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetiPdus(this), index, itemReference);
				UpdateAfterORListChange(null, itemReference, OpenAccessEnhancedGetiPdus(this), args);
			}
		}

		/// <summary>Check if an item of type <see cref="SignalIPduValue"/> can be removed from the IPdus collection.</summary>
		public ElementCheckResult CheckRemoveIPdu(SignalIPduValue item)
		{
			return CheckIsWriteable();
		}

		/// <summary>Try to remove an item of type <see cref="SignalIPduValue"/> to the IPdus collection.</summary>
		/// <returns>The result element.</returns>
		public ElementCheckResult TryRemoveIPdu(SignalIPduValue item)
		{
			ElementCheckResult result = CheckRemoveIPdu(item);
			ObjectReference reference;
			// The event is only raised and the reference only deleted when the item was actually
			// in the list. Removing an absent item returns the positive check result without
			// changing anything.
			if (result && IPdus.InternalRemove(item, out reference))
			{
				EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(IPdus, -1, reference);
				UpdateAfterORListChange(item, reference, OpenAccessEnhancedGetiPdus(this), args);
                // The reference is deleted after the event, so listeners still receive a live
                // reference.
                reference.Delete();
			}
			return result;
		}

		/// <summary>Remove an item of type <see cref="SignalIPduValue"/> from the IPdus collection.</summary>
		public bool RemoveIPdu(SignalIPduValue item)
		{
			ElementCheckResult result = TryRemoveIPdu(item);
			if (!result)
			{
				EvaluateResultForException(result);
			}
			return result;
		}
		/// <summary>Move an item of type <see cref="SignalIPduValue" /> in the IPdus collection.</summary>
		/// <returns>True, if everything went well, otherwise false.</returns>
		public bool MoveIPdu(int from, int to)
		{
			// Moving to the same position is reported as false, and no event is raised.
			if (from != to)
			{
				bool result = OpenAccessEnhancedGetiPdus(this).InternalMove(from, to);
				if (result)
				{
					// The item is read at its new position after the move has happened.
					ObjectReference itemReference = OpenAccessEnhancedGetiPdus(this)[to];
					EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetiPdus(this), from, to, itemReference);
					UpdateAfterORListChange(null, null, OpenAccessEnhancedGetiPdus(this), args);
					return true;
				}
			}
			return false;
		}

		/// <summary>Move an item of type <see cref="SignalIPduValue" /> in the IPdus collection to another collection.</summary>
		/// <returns>True, if everything went well, otherwise false.</returns>
		public bool MoveIPduTo(SignalIPduValue item, IList destinationList, int newIndex)
		{
			if (CheckMoveIPduTo(item, destinationList, newIndex))
			{
				ObjectReference reference;
				// The item is taken out of this list before it is inserted into the destination.
				// If it is not found, nothing is inserted and false is returned.
				bool result = OpenAccessEnhancedGetiPdus(this).InternalRemove(item, out reference);
				if (result)
				{
					((IInternalEntityList)destinationList).EntityListOwner.Insert(destinationList, newIndex, item);
					EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetiPdus(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, reference);
					UpdateAfterORListChange(null, null, OpenAccessEnhancedGetiPdus(this), args);
					reference.Delete();
				}
				return result;
			}
			return false;
		}

		/// <summary>Check if an item of type <see cref="SignalIPduValue" /> in the IPdus collection can be moved to another collection.</summary>
		public ElementCheckResult CheckMoveIPduTo(SignalIPduValue item, IList destinationList, int newIndex)
		{
			// Only entity lists can accept the item, and their owner's own add check decides. Any
			// other list type gets a fixed refusal.
			if (destinationList is IEntityList)
				return ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);

			return new ElementCheckResult(
				new GetMessageDelegate(delegate { return new CannotMoveElementToDestinationlistMessage(); }),
				new GetExceptionDelegate(delegate { return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()); }));
		}

		/// <summary>
		/// Clear method of the IPdus collection.
		/// </summary>
		public void ClearIPdus()
		{
			// A snapshot is taken before clearing. The Cleared event and DeleteChildren both need
			// the references that the cleared list no longer holds.
			List<ObjectReference> references = new List<ObjectReference>(OpenAccessEnhancedGetiPdus(this));
			OpenAccessEnhancedGetiPdus(this).InternalClear();
			EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetiPdus(this), references);
			UpdateAfterORListChange(null, null, OpenAccessEnhancedGetiPdus(this), args);
			DeleteChildren(references);
		}

		#endregion  // IPdus

		#region ContainedIPduGroups

		/// <summary>
		/// ContainedIPduGroups I-Pdu group value contains.
		/// </summary>
        [Category("Debug")]
		[UncheckedGetter()]
        public ObjectReferenceList<ObjectReference> ContainedIPduGroups
        {
            get
            {
				return OpenAccessEnhancedGetcontainedIPduGroups(this);
            }
        }
		/// <summary>
		/// Check if an item of type <see cref="IPduGroupValue"/> can be added to the to ContainedIPduGroups collection.
		/// </summary>
		/// <param name="item">The element that may be added to the collection. An element can be either a reference or a copy.</param>
		public ElementCheckResult CheckAddIPduGroup(IPduGroupValue item)
		{
			DoAssert.IfArgumentNull(item, "item");
			ElementCheckResult result = CheckIsWriteable();
			if (result)
			{
				// Both ends must be writeable, because adding also writes the item's owning list.
				result &= item.CheckIsWriteable();
			}
			if (result)
			{
				result &= item.IsAlreadyInORList(this, ContainedIPduGroups);
			}
			// This enforces a hierarchy at most one level deep. A group may not contain itself,
			// may not take in a group that already contains groups, and may not contain groups
			// once it is itself owned. For example, if A contains B, then B cannot take in C,
			// because B's owning list is not empty. A also cannot take in a D that contains E,
			// because D's contained list is not empty.
			if ((item == this) || OpenAccessEnhancedGetcontainedIPduGroups(item).Count > 0 || OpenAccessEnhancedGetowningIPduGroups(this).Count > 0)
			{
				// The hierarchy error is only added while the result is still positive. This way
				// an earlier write-protection or duplicate failure is the one that gets reported.
				if (result)
				{
					result &= new ElementCheckResult(new GetMessageDelegate(delegate { return new IPduGroupHierarchyInvalidMessage(); }), new GetExceptionDelegate(delegate { return new IPduGroupHierarchyInvalidException(new IPduGroupHierarchyInvalidMessage()); }));
				}
			}
			return result;
		}

		/// <summary>
		/// Try to add an item of type <see cref="IPduGroupValue"/> to the ContainedIPduGroups collection.
		/// </summary>
		/// <param name="item">The element to add. An element can be either a reference or a copy.</param>
		/// <returns>The result element.</returns>
		public ElementCheckResult TryAddIPduGroup(IPduGroupValue item)
		{
			int temp;
			return TryAddIPduGroup(item, out temp);
		}

		/// <summary>
		/// Try to add an item of type <see cref="IPduGroupValue"/> to the collection.
		/// </summary>
		/// <param name="item">The element to add. An element can be either a reference or a copy.</param>
		/// <param name="index">The index (position) of the added item.</param>
		/// <returns>The result element.</returns>
		public ElementCheckResult TryAddIPduGroup(IPduGroupValue item, out int index)
		{
			ElementCheckResult result = CheckAddIPduGroup(item);
			if (result)
			{
				ObjectReference itemReference;
				index = OpenAccessEnhancedGetcontainedIPduGroups(this).InternalAdd(item, out itemReference);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetcontainedIPduGroups(this), index, itemReference);
				UpdateAfterORListChange(null, itemReference, OpenAccessEnhancedGetcontainedIPduGroups(this), args);
				// This keeps the opposite side in step. The check on the item's owning list stops
				// endless recursion: item.AddOwningIPduGroup calls back into this group's
				// AddIPduGroup only when this group's contained list does not yet hold the item.
				// Because this group's list was updated above, that callback is skipped.
				if (OpenAccessEnhancedGetowningIPduGroups(item).GetReferenceForTarget(this) == null)
				{
					item.AddOwningIPduGroup(this);
				}
				return result;
			}
			index = -1;
			return result;
		}

		/// <summary>Add an item of type <see cref="IPduGroupValue"/> to the ContainedIPduGroups collection.</summary>
		/// <param name="item">The element to add. An element can be either a reference or a copy.</param>
		public int AddIPduGroup(IPduGroupValue item)
		{
			int createdIndex;
			ElementCheckResult result = TryAddIPduGroup(item, out createdIndex);
			if (!result)
			{
				EvaluateResultForException(result);
			}
			return createdIndex;
		}

		/// <summary>Insert an item of type <see cref="IPduGroupValue"/> to the ContainedIPduGroups collection at a specific point.</summary>
		/// <param name="item">An element can be either a reference or a copy.</param>
		public void InsertIPduGroup(int index, IPduGroupValue item)
		{
			ElementCheckResult result = CheckAddIPduGroup(item);
			if (result)
			{
				ObjectReference itemReference = null;
				OpenAccessEnhancedGetcontainedIPduGroups(this).InternalInsert(index, item, out itemReference);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetcontainedIPduGroups(this), index, itemReference);
				UpdateAfterORListChange(null, itemReference, OpenAccessEnhancedGetcontainedIPduGroups(this), args);
			}
		}

		/// <summary>Check if an item of type <see cref="IPduGroupValue"/> can be removed from the ContainedIPduGroups collection.</summary>
		public ElementCheckResult CheckRemoveIPduGroup(IPduGroupValue item)
		{
			ElementCheckResult result = CheckIsWriteable();
			// A null item only gets the write check on this group.
			if (item != null)
			{
				if (result)
				{
					result &= item.CheckIsWriteable();
				}
			}
			return result;
		}

		/// <summary>Try to remove an item of type <see cref="IPduGroupValue"/> to the ContainedIPduGroups collection.</summary>
		/// <returns>The result element.</returns>
		public ElementCheckResult TryRemoveIPduGroup(IPduGroupValue item)
		{
			ElementCheckResult result = CheckRemoveIPduGroup(item);
			ObjectReference reference;
			if (result && OpenAccessEnhancedGetcontainedIPduGroups(this).InternalRemove(item, out reference))
			{
				EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetcontainedIPduGroups(this), -1, reference);
				UpdateAfterORListChange(item, reference, OpenAccessEnhancedGetcontainedIPduGroups(this), args);
                reference.Delete();
				// The opposite entry is removed only if it still exists. This ends the mutual
				// calls with RemoveOwningIPduGroup after one round trip.
				if (OpenAccessEnhancedGetowningIPduGroups(item).GetReferenceForTarget(this) != null)
				{
					item.RemoveOwningIPduGroup(this);
				}
			}
			return result;
		}

		/// <summary>Remove an item of type <see cref="IPduGroupValue"/> from the ContainedIPduGroups collection.</summary>
		public bool RemoveIPduGroup(IPduGroupValue item)
		{
			ElementCheckResult result = TryRemoveIPduGroup(item);
			if (!result)
			{
				EvaluateResultForException(result);
			}
			return result;
		}
		/// <summary>Move an item of type <see cref="IPduGroupValue" /> in the ContainedIPduGroups collection.</summary>
		/// <returns>True, if everything went well, otherwise false.</returns>
		public bool MoveIPduGroup(int from, int to)
		{
			if (from != to)
			{
				bool result = OpenAccessEnhancedGetcontainedIPduGroups(this).InternalMove(from, to);
				if (result)
				{
					ObjectReference itemReference = OpenAccessEnhancedGetcontainedIPduGroups(this)[to];
					EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetcontainedIPduGroups(this), from, to, itemReference);
					UpdateAfterORListChange(null, null, OpenAccessEnhancedGetcontainedIPduGroups(this), args);
					return true;
				}
			}
			return false;
		}

		/// <summary>Move an item of type <see cref="IPduGroupValue" /> in the ContainedIPduGroups collection to another collection.</summary>
		/// <returns>True, if everything went well, otherwise false.</returns>
		public bool MoveIPduGroupTo(IPduGroupValue item, IList destinationList, int newIndex)
		{
			if (CheckMoveIPduGroupTo(item, destinationList, newIndex))
			{
				ObjectReference reference;
				bool result = OpenAccessEnhancedGetcontainedIPduGroups(this).InternalRemove(item, out reference);
				if (result)
				{
					((IInternalEntityList)destinationList).EntityListOwner.Insert(destinationList, newIndex, item);
					EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetcontainedIPduGroups(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, reference);
					UpdateAfterORListChange(null, null, OpenAccessEnhancedGetcontainedIPduGroups(this), args);
					reference.Delete();
				}
				return result;
			}
			return false;
		}

		/// <summary>Check if an item of type <see cref="IPduGroupValue" /> in the ContainedIPduGroups collection can be moved to another collection.</summary>
		public ElementCheckResult CheckMoveIPduGroupTo(IPduGroupValue item, IList destinationList, int newIndex)
		{
			if (destinationList is IEntityList)
				return ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);

			return new ElementCheckResult(
				new GetMessageDelegate(delegate { return new CannotMoveElementToDestinationlistMessage(); }),
				new GetExceptionDelegate(delegate { return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()); }));
		}

		/// <summary>
		/// Clear method of the ContainedIPduGroups collection.
		/// </summary>
		public void ClearContainedIPduGroups()
		{
			List<ObjectReference> references = new List<ObjectReference>(OpenAccessEnhancedGetcontainedIPduGroups(this));
			OpenAccessEnhancedGetcontainedIPduGroups(this).InternalClear();
			EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetcontainedIPduGroups(this), references);
			UpdateAfterORListChange(null, null, OpenAccessEnhancedGetcontainedIPduGroups(this), args);
			DeleteChildren(references);
		}

		#endregion  // ContainedIPduGroups

		#region OwningIPduGroups

		/// <summary>
		/// OwningIPduGroups I-Pdu group value contains.
		/// </summary>
        [Category("Debug")]
		[UncheckedGetter()]
        public ObjectReferenceList<ObjectReference> OwningIPduGroups
        {
            get
            {
				return OpenAccessEnhancedGetowningIPduGroups(this);
            }
        }
		/// <summary>
		/// Check if an item of type <see cref="IPduGroupValue"/> can be added to the to OwningIPduGroups collection.
		/// </summary>
		/// <param name="item">The element that may be added to the collection. An element can be either a reference or a copy.</param>
		internal ElementCheckResult CheckAddOwningIPduGroup(IPduGroupValue item)
		{
			DoAssert.IfArgumentNull(item, "item");
			ElementCheckResult result = CheckIsWriteable();
			if (result)
			{
				result &= item.CheckIsWriteable();
			}
			if (result)
			{
				// A duplicate owner is refused.
				result &= item.IsAlreadyInORList(this, OpenAccessEnhancedGetowningIPduGroups(this));
			}
			if (result)
			{
				// When a reference to the item already exists, the answer comes from
				// CheckOwnedItem alone, and the earlier result is not combined with it.
				IObjectReference reference = OpenAccessEnhancedGetowningIPduGroups(this).GetReferenceForTarget(item);
				if (reference != null)
				{
					return CheckOwnedItem((IBaseElement)reference);
				}
			}
			return result;
		}

		/// <summary>
		/// Add an item of type <see cref="IPduGroupValue"/> to the collection.
		/// </summary>
		/// <param name="item">The element to add. An element can be either a reference or a copy.</param>
		public int AddOwningIPduGroup(IPduGroupValue item)
		{
			int createdIndex;
			ElementCheckResult result = TryAddOwningIPduGroup(item, out createdIndex);
            if (!result)
			{
				EvaluateResultForException(result);
			}
			return createdIndex;
		}

		/// <summary>
		/// Try to add an item of type <see cref="IPduGroupValue"/> to the collection.
		/// </summary>
		/// <param name="item">The element to add. An element can be either a reference or a copy.</param>
		/// <returns>The result element.</returns>
		public ElementCheckResult TryAddOwningIPduGroup(IPduGroupValue item)
		{
			int temp;
			return TryAddOwningIPduGroup(item, out temp);
		}

		/// <summary>
		/// Try to add an item of type <see cref="IPduGroupValue"/> to the collection.
		/// </summary>
		/// <param name="item">The element to add. An element can be either a reference or a copy.</param>
		/// <param name="index">The index (position) of the added item.</param>
		/// <returns>The result element.</returns>
		public ElementCheckResult TryAddOwningIPduGroup(IPduGroupValue item, out int index)
		{
			ElementCheckResult result = CheckAddOwningIPduGroup(item);
			if (result)
			{
				ObjectReference itemReference;
				index = OpenAccessEnhancedGetowningIPduGroups(this).InternalAdd(item, out itemReference);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetowningIPduGroups(this), index, itemReference);
				UpdateAfterORListChange(null, itemReference, OpenAccessEnhancedGetowningIPduGroups(this), args);
				// This mirrors line 528 from the other direction. The owning reference is stored
				// before item.AddIPduGroup runs, so the item's hierarchy check already sees this
				// group as an owner of this element. The back call does not add a second entry.
				if (OpenAccessEnhancedGetcontainedIPduGroups(item).GetReferenceForTarget(this) == null)
				{
					item.AddIPduGroup(this);
				}
				return result;
			}
			index = -1;
			return result;
		}

        /// <summary>Insert an item of type <see cref="IPduGroupValue"/> to the OwningIPduGroups collection at a specific point.</summary>
        /// <param name="item">An element can be either a reference or a copy.</param>
		internal void InsertOwningIPduGroup(int index, IPduGroupValue item)
        {
			ElementCheckResult result = CheckAddOwningIPduGroup(item);
			if (result)
			{
				ObjectReference itemReference = null;
				OpenAccessEnhancedGetowningIPduGroups(this).InternalInsert(index, item, out itemReference);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetowningIPduGroups(this), index, itemReference);
				UpdateAfterORListChange(null, itemReference, OpenAccessEnhancedGetowningIPduGroups(this), args);
			}
        }

		/// <summary>Check if an item of type <see cref="IPduGroupValue"/> can be removed from the OwningIPduGroups collection.</summary>
		internal ElementCheckResult CheckRemoveOwningIPduGroup(IPduGroupValue item)
		{
			return CheckIsWriteable();
		}

		/// <summary>Remove an item of type <see cref="IPduGroupValue"/> from the OwningIPduGroups collection.</summary>
		public bool RemoveOwningIPduGroup(IPduGroupValue item)
		{
			ElementCheckResult result = TryRemoveOwningIPduGroup(item);
			if (!result)
			{
				EvaluateResultForException(result);
			}
			return result;
		}

		/// <summary>Try to remove an item of type <see cref="IPduGroupValue"/> to the OwningIPduGroups collection.</summary>
		/// <returns>The result element.</returns>
		public ElementCheckResult TryRemoveOwningIPduGroup(IPduGroupValue item)
		{
			ElementCheckResult result = CheckRemoveOwningIPduGroup(item);
			ObjectReference reference;
			if (result && OpenAccessEnhancedGetowningIPduGroups(this).InternalRemove(item, out reference))
			{
				EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetowningIPduGroups(this), -1, reference);
				UpdateAfterORListChange(item, reference, OpenAccessEnhancedGetowningIPduGroups(this), args);
                reference.Delete();
				// This mirrors line 590. The item's contained entry is dropped only while it still
				// points here, so the two removals do not call each other forever.
				if (OpenAccessEnhancedGetcontainedIPduGroups(item).GetReferenceForTarget(this) != null)
				{
					item.RemoveIPduGroup(this);
				}
			}
			return result;
		}
		/// <summary>Move an item of type <see cref="IPduGroupValue" /> in the OwningIPduGroups collection.</summary>
		/// <returns>True, if everything went well, otherwise false.</returns>
		internal bool MoveOwningIPduGroup(int from, int to)
		{
			if (from != to)
			{
				bool result = OpenAccessEnhancedGetowningIPduGroups(this).InternalMove(from, to);
				if (result)
				{
					ObjectReference itemReference = OpenAccessEnhancedGetowningIPduGroups(this)[to];
					EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetowningIPduGroups(this), from, to, itemReference);
					UpdateAfterORListChange(null, null, OpenAccessEnhancedGetowningIPduGroups(this), args);
					return true;
				}
			}
			return false;
		}

		/// <summary>Move an item of type <see cref="IPduGroupValue" /> in the OwningIPduGroups collection to another collection.</summary>
		/// <returns>True, if everything went well, otherwise false.</returns>
		internal bool MoveOwningIPduGroupTo(IPduGroupValue item, IList destinationList, int newIndex)
		{
			if (CheckMoveOwningIPduGroupTo(item, destinationList, newIndex))
			{
				ObjectReference reference;
				bool result = OpenAccessEnhancedGetowningIPduGroups(this).InternalRemove(item, out reference);
				if (result)
				{
					// Unlike the other two MoveTo methods, the item is inserted through the
					// destination list itself and not through that list's owner.
					destinationList.Insert(newIndex, item);
					EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetowningIPduGroups(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, reference);
					UpdateAfterORListChange(null, null, OpenAccessEnhancedGetowningIPduGroups(this), args);
					reference.Delete();
				}
				return result;
			}
			return false;
		}

		/// <summary>Check if an item of type <see cref="IPduGroupValue" /> in the OwningIPduGroups collection can be moved to another collection.</summary>
		internal ElementCheckResult CheckMoveOwningIPduGroupTo(IPduGroupValue item, IList destinationList, int newIndex)
		{
			if (destinationList is IEntityList)
				return ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);

			return new ElementCheckResult(
				new GetMessageDelegate(delegate { return new CannotMoveElementToDestinationlistMessage(); }),
				new GetExceptionDelegate(delegate { return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()); }));
		}

		/// <summary>
		/// Clear method of the OwningIPduGroups collection.
		/// </summary>
		public void ClearOwningIPduGroups()
		{
			List<ObjectReference> references = new List<ObjectReference>(OpenAccessEnhancedGetowningIPduGroups(this));
			OpenAccessEnhancedGetowningIPduGroups(this).InternalClear();
			EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetowningIPduGroups(this), references);
			UpdateAfterORListChange(null, null, OpenAccessEnhancedGetowningIPduGroups(this), args);
			DeleteChildren(references);
		}

		#endregion  // OwningIPduGroups

		#region Rel_Functions

		/// <summary>
		/// Add without tests.
		/// </summary>
		internal override void AddWithoutTests(IList list, object newObject)
		{
			// The live-targets view of each list is accepted as well as the list, so callers may
			// pass either one. Adds made here skip every check and never update the opposite side.
			if ((list == OpenAccessEnhancedGetiPdus(this)) || (list == OpenAccessEnhancedGetiPdus(this).AliveTargets))
			{
				int createdIndex = OpenAccessEnhancedGetiPdus(this).InternalAdd((ObjectReference)newObject);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetiPdus(this), createdIndex, newObject);
				UpdateAfterListChange(null, (ObjectReference)newObject, OpenAccessEnhancedGetiPdus(this), args);
				return;
			}			
			if ((list == OpenAccessEnhancedGetcontainedIPduGroups(this)) || (list == OpenAccessEnhancedGetcontainedIPduGroups(this).AliveTargets))
			{
				int createdIndex = OpenAccessEnhancedGetcontainedIPduGroups(this).InternalAdd((ObjectReference)newObject);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetcontainedIPduGroups(this), createdIndex, newObject);
				UpdateAfterListChange(null, (ObjectReference)newObject, OpenAccessEnhancedGetcontainedIPduGroups(this), args);
				return;
			}			
			if ((list == OpenAccessEnhancedGetowningIPduGroups(this)) || (list == OpenAccessEnhancedGetowningIPduGroups(this).AliveTargets))
			{
				int createdIndex = OpenAccessEnhancedGetowningIPduGroups(this).InternalAdd((ObjectReference)newObject);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetowningIPduGroups(this), createdIndex, newObject);
				UpdateAfterListChange(null, (ObjectReference)newObject, OpenAccessEnhancedGetowningIPduGroups(this), args);
				return;
			}			
			base.AddWithoutTests(list, newObject);
		}

        /// <summary>
        /// Add method for relationship arrays.
        /// </summary>
        internal override int Add(IList list, object newObject)
        {
			// Each relation dispatcher routes to the checked per-list method. Lists that do not
			// belong here go to the base class.
			if ((list == OpenAccessEnhancedGetiPdus(this)) || (list == OpenAccessEnhancedGetiPdus(this).AliveTargets))
			{
				return AddIPdu((SignalIPduValue)newObject);
			}
			if ((list == OpenAccessEnhancedGetcontainedIPduGroups(this)) || (list == OpenAccessEnhancedGetcontainedIPduGroups(this).AliveTargets))
			{
				return AddIPduGroup((IPduGroupValue)newObject);
			}
			if ((list == OpenAccessEnhancedGetowningIPduGroups(this)) || (list == OpenAccessEnhancedGetowningIPduGroups(this).AliveTargets))
			{
				return AddOwningIPduGroup((IPduGroupValue)newObject);
			}
			return base.Add(list, newObject);
        }

		/// <summary>
		/// Insert method for relationship arrays.
		/// </summary>
		internal override void Insert(IList list, int index, object newObject)
		{
			if ((list == OpenAccessEnhancedGetiPdus(this)) || (list == OpenAccessEnhancedGetiPdus(this).AliveTargets))
			{
				InsertIPdu(index, (SignalIPduValue)newObject);
				return;
			}
			if ((list == OpenAccessEnhancedGetcontainedIPduGroups(this)) || (list == OpenAccessEnhancedGetcontainedIPduGroups(this).AliveTargets))
			{
				InsertIPduGroup(index, (IPduGroupValue)newObject);
				return;
			}
			if ((list == OpenAccessEnhancedGetowningIPduGroups(this)) || (list == OpenAccessEnhancedGetowningIPduGroups(this).AliveTargets))
			{
				InsertOwningIPduGroup(index, (IPduGroupValue)newObject);
				return;
			}
			base.Insert(list, index, newObject);
		}

		/// <summary>
		/// Relation array add check method.
		/// </summary>
		internal override ElementCheckResult CheckAdd(IList list, object newObject)
		{
			if ((list == OpenAccessEnhancedGetiPdus(this)) || (list == OpenAccessEnhancedGetiPdus(this).AliveTargets))
			{
				return CheckAddIPdu((SignalIPduValue)newObject);
			}
			if ((list == OpenAccessEnhancedGetcontainedIPduGroups(this)) || (list == OpenAccessEnhancedGetcontainedIPduGroups(this).AliveTargets))
			{
				return CheckAddIPduGroup((IPduGroupValue)newObject);
			}
			if ((list == OpenAccessEnhancedGetowningIPduGroups(this)) || (list == OpenAccessEnhancedGetowningIPduGroups(this).AliveTargets))
			{
				return CheckAddOwningIPduGroup((IPduGroupValue)newObject);
			}
			return base.CheckAdd(list, newObject);
		}

		/// <summary>
		/// RemoveElement method for relationship arrays.
		/// </summary>
		internal override bool Remove(IList list, object oldObject)
		{
			if ((list == OpenAccessEnhancedGetiPdus(this)) || (list == OpenAccessEnhancedGetiPdus(this).AliveTargets))
			{
				return RemoveIPdu((SignalIPduValue)oldObject);
			}
			if ((list == OpenAccessEnhancedGetcontainedIPduGroups(this)) || (list == OpenAccessEnhancedGetcontainedIPduGroups(this).AliveTargets))
			{
				return RemoveIPduGroup((IPduGroupValue)oldObject);
			}
			if ((list == OpenAccessEnhancedGetowningIPduGroups(this)) || (list == OpenAccessEnhancedGetowningIPduGroups(this).AliveTargets))
			{
				return RemoveOwningIPduGroup((IPduGroupValue)oldObject);
			}
			return base.Remove(list, oldObject);
		}

		/// <summary>
		/// RemoveElement check method for relationship arrays.
		/// </summary>
		internal override ElementCheckResult CheckRemove(IList list, object oldObject)
		{
			if ((list == OpenAccessEnhancedGetiPdus(this)) || (list == OpenAccessEnhancedGetiPdus(this).AliveTargets))
			{
				return CheckRemoveIPdu((SignalIPduValue)oldObject);
			}
			if ((list == OpenAccessEnhancedGetcontainedIPduGroups(this)) || (list == OpenAccessEnhancedGetcontainedIPduGroups(this).AliveTargets))
			{
				return CheckRemoveIPduGroup((IPduGroupValue)oldObject);
			}
			if ((list == OpenAccessEnhancedGetowningIPduGroups(this)) || (list == OpenAccessEnhancedGetowningIPduGroups(this).AliveTargets))
			{
				return CheckRemoveOwningIPduGroup((IPduGroupValue)oldObject);
			}
			return base.CheckRemove(list, oldObject);
		}

		/// <summary>
		/// MoveElement method for relationship arrays.
		/// </summary>
		internal override bool Move(IList list, int from, int to)
		{
			if ((list == OpenAccessEnhancedGetiPdus(this)) || (list == OpenAccessEnhancedGetiPdus(this).AliveTargets))
			{
				return MoveIPdu(from, to);
			}
			if ((list == OpenAccessEnhancedGetcontainedIPduGroups(this)) || (list == OpenAccessEnhancedGetcontainedIPduGroups(this).AliveTargets))
			{
				return MoveIPduGroup(from, to);
			}
			if ((list == OpenAccessEnhancedGetowningIPduGroups(this)) || (list == OpenAccessEnhancedGetowningIPduGroups(this).AliveTargets))
			{
				return MoveOwningIPduGroup(from, to);
			}
			return base.Move(list, from, to);
		}

		/// <summary>
		/// MoveElement method for relationship arrays.
		/// </summary>
		internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
		{
			if ((sourceList == OpenAccessEnhancedGetiPdus(this)) || (sourceList == OpenAccessEnhancedGetiPdus(this).AliveTargets))
			{
				return MoveIPduTo((SignalIPduValue)entity, destinationList, newIndex);
			}
			if ((sourceList == OpenAccessEnhancedGetcontainedIPduGroups(this)) || (sourceList == OpenAccessEnhancedGetcontainedIPduGroups(this).AliveTargets))
			{
				return MoveIPduGroupTo((IPduGroupValue)entity, destinationList, newIndex);
			}
			if ((sourceList == OpenAccessEnhancedGetowningIPduGroups(this)) || (sourceList == OpenAccessEnhancedGetowningIPduGroups(this).AliveTargets))
			{
				return MoveOwningIPduGroupTo((IPduGroupValue)entity, destinationList, newIndex);
			}
			return base.MoveTo(sourceList, entity, destinationList, newIndex);
		}

		/// <summary>
		/// MoveElement check method for relationship arrays.
		/// </summary>
		internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
		{
			if ((sourceList == OpenAccessEnhancedGetiPdus(this)) || (sourceList == OpenAccessEnhancedGetiPdus(this).AliveTargets))
			{
				return CheckMoveIPduTo((SignalIPduValue)entity, destinationList, newIndex);
			}
			if ((sourceList == OpenAccessEnhancedGetcontainedIPduGroups(this)) || (sourceList == OpenAccessEnhancedGetcontainedIPduGroups(this).AliveTargets))
			{
				return CheckMoveIPduGroupTo((IPduGroupValue)entity, destinationList, newIndex);
			}
			if ((sourceList == OpenAccessEnhancedGetowningIPduGroups(this)) || (sourceList == OpenAccessEnhancedGetowningIPduGroups(this).AliveTargets))
			{
				return CheckMoveOwningIPduGroupTo((IPduGroupValue)entity, destinationList, newIndex);
			}
			return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
		}

		/// <summary>
		/// Sort method for relationship arrays.
		/// </summary>
		internal override void Sort(IList list)
		{
			// Sorting raises a single Reorganized event for the whole list and no per-item events.
			if ((list == OpenAccessEnhancedGetiPdus(this)) || (list == OpenAccessEnhancedGetiPdus(this).AliveTargets))
			{
				OpenAccessEnhancedGetiPdus(this).InternalSort();
				EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetiPdus(this));
				UpdateAfterListChange(null, null, OpenAccessEnhancedGetiPdus(this), args);
				return;
			}
			if ((list == OpenAccessEnhancedGetcontainedIPduGroups(this)) || (list == OpenAccessEnhancedGetcontainedIPduGroups(this).AliveTargets))
			{
				OpenAccessEnhancedGetcontainedIPduGroups(this).InternalSort();
				EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetcontainedIPduGroups(this));
				UpdateAfterListChange(null, null, OpenAccessEnhancedGetcontainedIPduGroups(this), args);
				return;
			}
			if ((list == OpenAccessEnhancedGetowningIPduGroups(this)) || (list == OpenAccessEnhancedGetowningIPduGroups(this).AliveTargets))
			{
				OpenAccessEnhancedGetowningIPduGroups(this).InternalSort();
				EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetowningIPduGroups(this));
				UpdateAfterListChange(null, null, OpenAccessEnhancedGetowningIPduGroups(this), args);
				return;
			}
            base.Sort(list);
		}

		/// <summary>
		/// Clear method for relationship arrays.
		/// </summary>
		internal override void Clear(IList list)
		{
			if ((list == OpenAccessEnhancedGetiPdus(this)) || (list == OpenAccessEnhancedGetiPdus(this).AliveTargets))
			{
				ClearIPdus();
				return;
			}
			if ((list == OpenAccessEnhancedGetcontainedIPduGroups(this)) || (list == OpenAccessEnhancedGetcontainedIPduGroups(this).AliveTargets))
			{
				ClearContainedIPduGroups();
				return;
			}
			if ((list == OpenAccessEnhancedGetowningIPduGroups(this)) || (list == OpenAccessEnhancedGetowningIPduGroups(this).AliveTargets))
			{
				ClearOwningIPduGroups();
				return;
			}
            base.Clear(list);
		}

		/// <summary>
		/// Check after paste method
		/// </summary>
        /// <remarks>Checks, if paste is ok. If not, it removes the new relationships</remarks>
        public override void CheckAfterPaste()
        {
            // Base checks run first, so inherited relations are settled before this group's own
            // lists are tested.
            base.CheckAfterPaste();
			// Only the first live target of each list is compared. If that target's nearest
			// CommunicationValue owner differs from this group's, the pasted relations cross into
			// another communication element. In that case all three lists are emptied, not just
			// the offending one.
			if ((OpenAccessEnhancedGetcontainedIPduGroups(this).AliveTargets.Count > 0 && !(bool)ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<CommunicationValue>(this, OpenAccessEnhancedGetcontainedIPduGroups(this).AliveTargets[0])) ||
				(OpenAccessEnhancedGetowningIPduGroups(this).AliveTargets.Count > 0 && !(bool)ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<CommunicationValue>(this, OpenAccessEnhancedGetowningIPduGroups(this).AliveTargets[0])) ||
				(IPdus.AliveTargets.Count > 0 && !(bool)ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<CommunicationValue>(this, IPdus.AliveTargets[0])))
            {
				ClearContainedIPduGroups();
				ClearOwningIPduGroups();
				ClearIPdus();
            }
        }
        #endregion  // Rel_Functions

		#region Fibex_Functions

		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// The protocol maps each source to its copy. Groups reference each other through both
			// the contained and the owning lists, so without this lookup a pair would be copied
			// twice or would recurse without end.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}

			// The copy is built before it is handed to the ORM initialisation. The constructor
			// therefore sees a complete set of lists.
			IPduGroupValue copy = new IPduGroupValue(this, copyProtocol);
			copy.InitializeByORMapper();
			return copy;
		}
		#endregion

		#endregion  // Relations

		#region Copy

		private void InitializePrimitivesForCopy(IPduGroupValue source)
        {
			OpenAccessEnhancedSetcommunicationDirection(this, OpenAccessEnhancedGetcommunicationDirection(source));
			OpenAccessEnhancedSetcommunicationMode(this, OpenAccessEnhancedGetcommunicationMode(source));
		}

		/// <summary>
		/// Overwrite the primitives due to the entity.
		/// </summary>
		///	<param name="sourceEntity">The source entity that will be copied.</param>
		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
            // Primitives are copied before the base update runs.
            InitializePrimitivesForCopy((IPduGroupValue)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}

		/// <summary>
		/// Called before the properties of the current instance will be updated
        /// due to the source entity.
		/// </summary>
		protected internal override void DeepUpdatedPreProcessing()
		{
			base.DeepUpdatedPreProcessing();
		}

		/// <summary>
		/// Called after the properties of the current instance have been updated
        /// due to the source entity.
		/// </summary>
		protected internal override void DeepUpdatedPostProcessing()
		{
			base.DeepUpdatedPostProcessing();
		}

		#endregion  // Copy

		#endregion


		/// <summary>
        /// Sorts all childs in the folder. When sorting is complete events are raised for the affected collections.
		/// </summary>
		public void SortChilds()
		{
			// Only PDUs and contained groups are sorted. The owning list keeps its order.
			Sort(OpenAccessEnhancedGetiPdus(this));
			Sort(OpenAccessEnhancedGetcontainedIPduGroups(this));
		}

        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                return true;
            }
        }


        #region EntityFoundation

        /// <summary>
        /// Create a class info, which contains field informations of type exchange, references and collections
        /// telling the system how to deal with these things.
        /// </summary>
        /// <returns>Class info.</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();

            info.AddPrimitiveScalarFieldInfo<CommunicationDirectionType>("communicationDirection", PrimitiveScalarFieldGetter_communicationDirection, PrimitiveScalarFieldSetter_communicationDirection);
            info.AddPrimitiveScalarFieldInfo("communicationMode", PrimitiveScalarFieldGetter_communicationMode, PrimitiveScalarFieldSetter_communicationMode);
            // All three lists are registered with the owned-entities attribute ID, matching the
            // attribute on the fields.
            info.AddListFieldInfo<ObjectReference>("iPdus", ElementListFieldGetter_iPdus, BaseElement.OwnedEntitiesAttribute.ID);
            info.AddListFieldInfo<ObjectReference>("containedIPduGroups", ElementListFieldGetter_containedIPduGroups, BaseElement.OwnedEntitiesAttribute.ID);
            info.AddListFieldInfo<ObjectReference>("owningIPduGroups", ElementListFieldGetter_owningIPduGroups, BaseElement.OwnedEntitiesAttribute.ID);
            return info;
        }


        #region Primitives
        private static CommunicationDirectionType PrimitiveScalarFieldGetter_communicationDirection(IBaseElement item)
        {
            return ((IPduGroupValue)item).CommunicationDirection;
        }

        private static void PrimitiveScalarFieldSetter_communicationDirection(IBaseElement item, CommunicationDirectionType value)
        {
            // Writes the field directly and skips the checks and change events of the public
            // setter.
            OpenAccessEnhancedSetcommunicationDirection((IPduGroupValue)item, value);
        }
        private static string PrimitiveScalarFieldGetter_communicationMode(IBaseElement item)
        {
            return ((IPduGroupValue)item).CommunicationMode;
        }

        private static void PrimitiveScalarFieldSetter_communicationMode(IBaseElement item, string value)
        {
            // Writes the field directly, bypassing the length check in CheckSetCommunicationMode.
            OpenAccessEnhancedSetcommunicationMode((IPduGroupValue)item, value);
        }
        #endregion  // Primitives


        #region Relations
        private static ObjectReferenceList<ObjectReference> ElementListFieldGetter_iPdus(IBaseElement item)
        {
            return ((IPduGroupValue)item).IPdus;
        }
        private static ObjectReferenceList<ObjectReference> ElementListFieldGetter_containedIPduGroups(IBaseElement item)
        {
            return ((IPduGroupValue)item).ContainedIPduGroups;
        }
        private static ObjectReferenceList<ObjectReference> ElementListFieldGetter_owningIPduGroups(IBaseElement item)
        {
            return ((IPduGroupValue)item).OwningIPduGroups;
        }

        #endregion  // Relations

        #region DomainClassInfoTable

        private static DomainClassInfo staticClassInfo;

        /// <summary>
        /// Gets the class info for this instance.
        /// </summary>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            // The class info is built once and shared by all instances. The first call creates it.
            if (staticClassInfo == null) staticClassInfo = CreateDomainClassInfo();

            return staticClassInfo;
        }
        #endregion  // DomainClassInfoTable

        #endregion  // EntityFoundation

		#region Class Footprint

		/// <summary>Represents the number of inherited persistent instances, which must be considered while mapping value fields to persistence.</summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>Represents the number of alive slots of the class.</summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>Initializes the static members of the generated class.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static IPduGroupValue()
		{
			// Slot count and field order must agree with the delta offsets used in the accessors
			// below. The offsets are communicationDirection 0, communicationMode 1,
			// containedIPduGroups 2, iPdus 3 and owningIPduGroups 4. The array order here is not
			// the declaration order.
			OpenAccessEnhancedSlotCount = 5;
			// This class's fields are numbered after all inherited managed fields. With 12
			// inherited fields, communicationDirection is field 12 and owningIPduGroups is field
			// 16.
			OpenAccessEnhancedInheritedFieldCount = FibexElement.OpenAccessEnhancedGetManagedFieldCount();
            FieldInfo[] fieldInfo = new FieldInfo[5];
            
			fieldInfo[0] = typeof(IPduGroupValue).GetField("communicationDirection", BindingFlags.NonPublic | BindingFlags.Instance);
			fieldInfo[1] = typeof(IPduGroupValue).GetField("communicationMode", BindingFlags.NonPublic | BindingFlags.Instance);
			fieldInfo[2] = typeof(IPduGroupValue).GetField("containedIPduGroups", BindingFlags.NonPublic | BindingFlags.Instance);
			fieldInfo[3] = typeof(IPduGroupValue).GetField("iPdus", BindingFlags.NonPublic | BindingFlags.Instance);
			fieldInfo[4] = typeof(IPduGroupValue).GetField("owningIPduGroups", BindingFlags.NonPublic | BindingFlags.Instance);
            Type superclass = typeof(FibexElement);
			// The type is registered with an instance built through the ORM-only constructor. That
			// constructor skips Initialize, so this prototype owns no lists.
			PersistentClassesRegistry.RegisterType(typeof(IPduGroupValue), fieldInfo, superclass, new IPduGroupValue());
		}

		/// <summary>Gets the number of managed field which belongs to this class.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static new int OpenAccessEnhancedGetManagedFieldCount()
		{
			// This count is the base that any subclass would add its own fields to. It must stay
			// equal to OpenAccessEnhancedSlotCount.
			return 5 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Creates an instance of this type with the given state manager and id.
		/// <param name="osm">The <see cref="StateManager"/> instance to use.</param>
		/// <param name="id">The object id of the instance.</param>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager osm, object id)
		{
			// Instances loaded from the store skip Initialize. Their lists come from the state
			// manager through OpenAccessEnhancedReplaceField instead of being created empty.
			IPduGroupValue instance = new IPduGroupValue();
			instance.OpenAccessEnhancedReplaceStateManager(osm);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		/// <summary>
		/// Creates an instance of this type with the given state manager.
		/// <param name="osm">The <see cref="StateManager"/> instance to use.</param>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager osm)
		{
			IPduGroupValue instance = new IPduGroupValue();
			instance.OpenAccessEnhancedReplaceStateManager(osm);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		/// <summary>Gets the communicationDirection field of the provided instance.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static CommunicationDirectionType OpenAccessEnhancedGetcommunicationDirection(IPduGroupValue instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				StateManager staman = instance.OpenAccessEnhancedStateManager;
				if (staman != null)
				{
					// Field number is 0 + inherited count. It is read through the state manager
					// only while the field is not yet loaded; otherwise the plain field is
					// returned.
					int delta = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!staman.isLoaded(instance, delta))
						return (CommunicationDirectionType)staman.getIntField(instance, delta, (int)instance.communicationDirection);
				}
			}
			return instance.communicationDirection;
		}

		/// <summary>Sets the communicationDirection field of the provided instance to the specified value.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcommunicationDirection(IPduGroupValue instance, CommunicationDirectionType value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				StateManager staman = instance.OpenAccessEnhancedStateManager;
				if (staman != null)
				{
					// When a state manager is attached, the write goes through it with both the
					// old and the new value, and the plain field is not touched here. Without a
					// state manager the value is stored directly.
					staman.setIntField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, (int)instance.communicationDirection, (int)value);
					return;
				}
			}
			instance.communicationDirection = value;
		}

		/// <summary>Gets the communicationMode field of the provided instance.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetcommunicationMode(IPduGroupValue instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				StateManager staman = instance.OpenAccessEnhancedStateManager;
				if (staman != null)
				{
					int delta = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!staman.isLoaded(instance, delta))
						return staman.getStringField(instance, delta, instance.communicationMode);
				}
			}
			return instance.communicationMode;
		}

		/// <summary>Sets the communicationMode field of the provided instance to the specified value.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcommunicationMode(IPduGroupValue instance, string value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				StateManager staman = instance.OpenAccessEnhancedStateManager;
				if (staman != null)
				{
					staman.setStringField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.communicationMode, value);
					return;
				}
			}
			instance.communicationMode = value;
		}

		/// <summary>Gets the containedIPduGroups field of the provided instance.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ObjectReferenceList<ObjectReference> OpenAccessEnhancedGetcontainedIPduGroups(IPduGroupValue instance)
		{
			StateManager staman = instance.OpenAccessEnhancedStateManager;
			if (staman != null)
			{
				// Offset 2 must match fieldInfo[2] in the static constructor.
				int delta = 2 + OpenAccessEnhancedInheritedFieldCount;
				if (!staman.isLoaded(instance, delta))
					return (ObjectReferenceList<ObjectReference>)staman.getObjectField(instance, delta, instance.containedIPduGroups);
			}
			return instance.containedIPduGroups;
		}

		/// <summary>Sets the containedIPduGroups field of the provided instance to the specified value.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcontainedIPduGroups(IPduGroupValue instance, ObjectReferenceList<ObjectReference> value)
		{
			StateManager staman = instance.OpenAccessEnhancedStateManager;
			if (staman != null)
			{
				staman.setObjectField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.containedIPduGroups, value);
				return;
			}
			instance.containedIPduGroups = value;
		}

		/// <summary>Gets the iPdus field of the provided instance.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ObjectReferenceList<ObjectReference> OpenAccessEnhancedGetiPdus(IPduGroupValue instance)
		{
			StateManager staman = instance.OpenAccessEnhancedStateManager;
			if (staman != null)
			{
				// Offset 3 must match fieldInfo[3] in the static constructor.
				int delta = 3 + OpenAccessEnhancedInheritedFieldCount;
				if (!staman.isLoaded(instance, delta))
					return (ObjectReferenceList<ObjectReference>)staman.getObjectField(instance, delta, instance.iPdus);
			}
			return instance.iPdus;
		}

		/// <summary>Sets the iPdus field of the provided instance to the specified value.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetiPdus(IPduGroupValue instance, ObjectReferenceList<ObjectReference> value)
		{
			StateManager staman = instance.OpenAccessEnhancedStateManager;
			if (staman != null)
			{
				staman.setObjectField(instance, 3 + OpenAccessEnhancedInheritedFieldCount, instance.iPdus, value);
				return;
			}
			instance.iPdus = value;
		}

		/// <summary>Gets the owningIPduGroups field of the provided instance.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static ObjectReferenceList<ObjectReference> OpenAccessEnhancedGetowningIPduGroups(IPduGroupValue instance)
		{
			StateManager staman = instance.OpenAccessEnhancedStateManager;
			if (staman != null)
			{
				// Offset 4 must match fieldInfo[4] in the static constructor.
				int delta = 4 + OpenAccessEnhancedInheritedFieldCount;
				if (!staman.isLoaded(instance, delta))
					return (ObjectReferenceList<ObjectReference>)staman.getObjectField(instance, delta, instance.owningIPduGroups);
			}
			return instance.owningIPduGroups;
		}

		/// <summary>Sets the owningIPduGroups field of the provided instance to the specified value.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetowningIPduGroups(IPduGroupValue instance, ObjectReferenceList<ObjectReference> value)
		{
			StateManager staman = instance.OpenAccessEnhancedStateManager;
			if (staman != null)
			{
				staman.setObjectField(instance, 4 + OpenAccessEnhancedInheritedFieldCount, instance.owningIPduGroups, value);
				return;
			}
			instance.owningIPduGroups = value;
		}

		/// <summary>Replaces the field at the given field id with the field from the corresponding object id.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNo)
		{
			// The field number is made relative to this class. Numbers below the inherited count
			// fall through to the base class.
			switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					communicationDirection = (CommunicationDirectionType)OpenAccessEnhancedStateManager.replacingIntField(this, fieldNo);
					return;
				case 1:
					communicationMode = OpenAccessEnhancedStateManager.replacingStringField(this, fieldNo);
					return;
				case 2:
					containedIPduGroups = (ObjectReferenceList<ObjectReference>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo);
					return;
				case 3:
					iPdus = (ObjectReferenceList<ObjectReference>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo);
					return;
				case 4:
					owningIPduGroups = (ObjectReferenceList<ObjectReference>)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo);
					return;
			}
			base.OpenAccessEnhancedReplaceField(fieldNo);
		}

		/// <summary>Provides the field at the given field id to the corresponding object id.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNo)
		{
			// Uses the same relative numbering as OpenAccessEnhancedReplaceField. Both switches
			// must list the same cases.
			switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.providedIntField(this, fieldNo, (int)this.communicationDirection);
					return;
				case 1:
					OpenAccessEnhancedStateManager.providedStringField(this, fieldNo, this.communicationMode);
					return;
				case 2:
					OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, this.containedIPduGroups);
					return;
				case 3:
					OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, this.iPdus);
					return;
				case 4:
					OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, this.owningIPduGroups);
					return;
			}
			base.OpenAccessEnhancedProvideField(fieldNo);
		}
		
		/// <summary>Copies the field to a new instance.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyField(int fieldNo)
		{
		}

        /// <summary>
        /// Calls the memberwise clone method of the <see cref="object"/> class.
        /// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			IPduGroupValue shallowCopy = (IPduGroupValue)base.OpenAccessEnhancedMemberwiseClone();
			return shallowCopy;
		}

		#endregion
	}
}
