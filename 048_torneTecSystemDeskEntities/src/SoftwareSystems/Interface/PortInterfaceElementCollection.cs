using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface
{
	/// <summary>
	/// Collection of <see cref="PortInterfaceElement"/>s for the abstract representation of the elements of one interface of a software object.<br/>
	/// This abstract representation of the elements of one interface of a software object is necessary, because an element is used in many interfaces at the same time.<br/>
	/// </summary>
	/// <typeparam name="PortElementType">Type parameter for root type of the collection's elements.</typeparam>
	/// <typeparam name="ElementPartType">Type parameter for the type of the element the collection is linked to.</typeparam>
	[Serializable]
	public partial class PortInterfaceElementCollection<PortElementType, ElementPartType> : EntityList<PortElementType> where PortElementType : PortInterfaceElement where ElementPartType : InterfaceElementPart
	{
		#region Fields
		/// <summary>
		/// Details message ID for Get property ElementPortElementLink.
		/// </summary>
		private const String ElementPortElementLinkPropertyName = "ElementPortElementLinkGui";
		/// <summary>
		/// Details message ID for Get property OwnerInterface.
		/// </summary>
		private const String OwnerInterfacePropertyName = "OwnerInterfaceGui";
		/// <summary>
		/// Collection with which the <see cref="PortInterfaceElementCollection{PortElementType, ElementPartType}"/> is synchronized.
		/// </summary>
		private InterfaceElementCollection<ElementPartType> reflectedCollection = null;
		/// <summary>
		/// For performance improvement.
		/// </summary>
		[PreventResynchronize()]
		private InterfaceElementCollection<ElementPartType>.InterfaceElementAddedHandler interfaceElementRemovedHandler = null;
		/// <summary>
		/// For performance improvement.
		/// </summary>
		[PreventResynchronize()]
		private InterfaceElementCollection<ElementPartType>.InterfaceElementAddedHandler interfaceElementAddedHandler = null;
		/// <summary>
		/// Backing field for the property <see cref="ElementPortElementLink"/>.
		/// </summary>
		[NonSerialized()]
		private Dictionary<ElementPartType, PortElementType> elementPortElementLink;
		/// <summary>
		/// Backing field for the property <see cref="OwnerInterface"/>.
		/// </summary>
		private InterfacePart ownerInterface;
		#endregion
		#region Overrides
		/// <summary>
		/// Copies the entity attributes of an other entity.
		/// </summary>
		/// <param name="sourceEntity">Source entity.</param>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			// Primitive fields are copied before the base update runs, the same order the copy
			// constructor uses.
			InitializePrimitivesForCopy((PortInterfaceElementCollection<PortElementType, ElementPartType>)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}
		#endregion
		#region Initialization
		internal PortInterfaceElementCollection(InterfacePart owner, InterfaceElementCollection<ElementPartType> connectedCollection)
		{
			// The link map has to exist before AddInterfaceElements runs, because
			// InterfaceElementAdded reads and fills it for every element.
			elementPortElementLink = new Dictionary<ElementPartType, PortElementType>();
			// The owner is set before any element is added, because each new port element is
			// created with OwnerInterface.
			ownerInterface = owner;
			InitializeByConstructor();
			// Elements already in the source list are mirrored first. The handlers are attached
			// only afterwards, so later additions arrive through events and none is added twice.
			AddInterfaceElements(connectedCollection);
			SetListChangedEventHandler(connectedCollection);
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="PortInterfaceElementCollection{PortElementType, ElementPartType}"/> class.
		/// </summary>
		/// <param name="owner">Owner of the <see cref="PortInterfaceElementCollection{PortElementType, ElementPartType}"/>.</param>
		protected PortInterfaceElementCollection(InterfacePart owner)
		{
			// Derived types built through this constructor start empty and unsubscribed. They must
			// call SetListChangedEventHandler or UpdateReflectedCollection to be linked to a list.
			elementPortElementLink = new Dictionary<ElementPartType, PortElementType>();
			ownerInterface = owner;
			InitializeByConstructor();
		}
		/// <summary>
		/// Adds a <see cref="PortInterfaceElement"/> for each <see cref="InterfaceElementPart"/> in <paramref name="connectedCollection"/>.
		/// </summary>
		/// <param name="connectedCollection">Collection with <see cref="InterfaceElementPart"/>s.</param>
		private void AddInterfaceElements(IEnumerable<ElementPartType> connectedCollection)
		{
			foreach (ElementPartType element in connectedCollection)
			{
				InterfaceElementAdded(element);
			}
		}
		#endregion
		#region Helper functions
		/// <summary>
		/// Raises the eventhandler if the colection <see cref="InterfaceElementCollection{ElementPartType}.InterfaceElementRemoved"/> fires an event.
		/// </summary>
		private InterfaceElementCollection<ElementPartType>.InterfaceElementAddedHandler InterfaceElementRemovedHandler
		{
			get
			{
				if (interfaceElementRemovedHandler == null)
				{
					// The removed event uses the same delegate signature as the added event, so
					// the added-handler type is reused here.
					interfaceElementRemovedHandler = new InterfaceElementCollection<ElementPartType>.InterfaceElementAddedHandler(InterfaceElementRemoved);
				}
				return interfaceElementRemovedHandler;
			}
		}
		/// <summary>
		/// Raises the eventhandler if the colection <see cref="InterfaceElementCollection{ElementPartType}.InterfaceElementAdded"/> fires an event.
		/// </summary>
		private InterfaceElementCollection<ElementPartType>.InterfaceElementAddedHandler InterfaceElementAddedHandler
		{
			get
			{
				if (interfaceElementAddedHandler == null)
				{
					interfaceElementAddedHandler = new InterfaceElementCollection<ElementPartType>.InterfaceElementAddedHandler(InterfaceElementAdded);
				}
				return interfaceElementAddedHandler;
			}
		}
		#endregion
		#region Synchronization
		/// <summary>
		/// Sets eventhandlers for automatic synchronization.
		/// </summary>
		/// <param name="connectedCollection">Collection to synchronize with.</param>
		internal void SetListChangedEventHandler(InterfaceElementCollection<ElementPartType> connectedCollection)
		{
			DoAssert.IfArgumentNull<InterfaceElementCollection<ElementPartType>>(connectedCollection, "connectedCollection");
			// Detaches from the list followed so far, so events from that list no longer change
			// this collection after a switch. The cached delegate is used, so the instance removed
			// is the same one that was added.
			if (reflectedCollection != null)
			{
				reflectedCollection.InterfaceElementAdded -= InterfaceElementAddedHandler;
				reflectedCollection.InterfaceElementRemoved -= InterfaceElementRemovedHandler;
			}
			// Only one list is followed at a time. Subscribing again without detaching first would
			// make each change arrive twice.
			reflectedCollection = connectedCollection;
			reflectedCollection.InterfaceElementAdded += InterfaceElementAddedHandler;
			reflectedCollection.InterfaceElementRemoved += InterfaceElementRemovedHandler;
		}
		/// <summary>
		/// Resynchronizes the content of <see cref="PortInterfaceElementCollection{PortElementType, ElementPartType}"/>.
		/// </summary>
		/// <param name="connectedCollection">Collection to resynchronize with.</param>
		internal void UpdateReflectedCollection(InterfaceElementCollection<ElementPartType> connectedCollection)
		{
			DoAssert.IfArgumentNull<InterfaceElementCollection<ElementPartType>>(connectedCollection, "connectedCollection");
			// Clear empties both the list and the link map, so the refill below starts from
			// nothing and keeps both in step.
			Clear();
			AddInterfaceElements(connectedCollection);
			// Handlers are rebound after the refill. Elements added during the refill therefore do
			// not also come back as events.
			SetListChangedEventHandler(connectedCollection);
		}
		/// <summary>
		/// Resynchronizes the content of <see cref="PortInterfaceElementCollection{PortElementType, ElementPartType}"/> if the type of the owner interface is changed.
		/// </summary>
		/// <param name="connectedCollection">Collection to resynchronize with.</param>
		internal void UpdateReflectedCollectionAfterTypeChange(InterfaceElementCollection<ElementPartType> connectedCollection)
		{
			// This is a reference comparison. If the same list is passed again, nothing is cleared
			// or rebuilt, and existing port elements keep their identity.
			if (reflectedCollection != connectedCollection)
			{
				UpdateReflectedCollection(connectedCollection);
			}
		}
		/// <summary>
		/// Eventhandler for <see cref="InterfaceElementCollection{ElementPartType}.InterfaceElementRemoved"/>.
		/// If an <see cref="InterfaceElementPart"/> is removed in the collection it is connected to the corresponding element in <see cref="PortInterfaceElementCollection{PortElementType, ElementPartType}"/> is removed too.
		/// </summary>
		/// <param name="item">Element that is removed from the collection which it is connected to.</param>
		public void InterfaceElementRemoved(ElementPartType item)
		{
			IEnumerator<PortElementType> interElementEnum = GetEnumerator();
			// A source element that was never mirrored is ignored, so removing an unknown item is
			// a no-op.
			if (ElementPortElementLink.ContainsKey(item))
			{
				// The link is dropped only when the list removal succeeds. If the removal fails,
				// the map still points at the element, and list and map stay consistent.
				if (Remove(ElementPortElementLink[item]))
				{
					ElementPortElementLink.Remove(item);
				}
			}
		}
		/// <summary>
		/// Eventhandler for <see cref="InterfaceElementCollection{ElementPartType}.InterfaceElementAdded"/>.
		/// If an <see cref="InterfaceElementPart"/> is added in the collection it is connected to an <see cref="PortInterfaceElement"/> is added to <see cref="PortInterfaceElementCollection{PortElementType, ElementPartType}"/>.
		/// </summary>
		/// <param name="item">Element that is added to the collection which it is connected to.</param>
		public void InterfaceElementAdded(ElementPartType item)
		{
			// Null is rejected here because a null key could not go into the link map.
			DoAssert.IfArgumentNull<ElementPartType>(item, "item");
			IEnumerator<PortElementType> interElementEnum = GetEnumerator();
			// A source element already linked is skipped, so each source element maps to exactly
			// one port element. Repeated add events are harmless.
			if (!ElementPortElementLink.ContainsKey(item))
			{
				// create matching InterfaceElement and add it to the collection
				PortElementType element = (PortElementType)item.CreatePortInterfaceElement(OwnerInterface);
				// The element goes into the list before the link is recorded. If Add throws, the
				// map is left unchanged.
				Add(element);
				ElementPortElementLink.Add(item, element);
			}
		}
		#endregion
		#region Indexer
		/// <summary>
		/// Returns <see cref="PortInterfaceElement"/> linked to a corresponding element in another collection.
		/// </summary>
		/// <value>Value</value>
		/// <returns><see cref="PortInterfaceElement"/> linked to a corresponding element in another collection.</returns>
		public new PortElementType this[ElementPartType index]
		{
			get
			{
				// An unknown source element gives null rather than an exception, so callers must
				// check for null.
				if (ElementPortElementLink.ContainsKey(index))
				{
					return ElementPortElementLink[index];
				}
				else
				{
					return null;
				}
			}
		}
		#endregion
		#region Copy
		/// <summary>
		/// Initializes the <see cref="PortInterfaceElementCollection{PortElementType, ElementPartType}"/> for a deep copy.
		/// </summary>
		/// <param name="source">Source of copy process.</param>
		/// <param name="copyProtocol">Copy protocol.</param>
		private void InitializeForDeepCopy(PortInterfaceElementCollection<PortElementType, ElementPartType> source, ICopyProtocol copyProtocol)
		{
			// Deep copies get their own link map, because the field is not serialized and a copy
			// must never share its map with the source. The owner is swapped for its counterpart
			// already held in the copy protocol.
			elementPortElementLink = new Dictionary<ElementPartType, PortElementType>();
			ownerInterface = (InterfacePart)copyProtocol[source.ownerInterface];
			// The cached handlers were copied along with the source and still point at the source
			// instance. Clearing them makes the copy build new delegates bound to itself the first
			// time it subscribes.
			interfaceElementAddedHandler = null;
			interfaceElementRemovedHandler = null;
			UpdateElementPortElementLinks();
		}
		/// <summary>
		/// Initializes the <see cref="PortInterfaceElementCollection{PortElementType, ElementPartType}"/> for a shallow copy.
		/// </summary>
		/// <param name="source">Source of copy process.</param>
		private void InitializeForShallowCopy(PortInterfaceElementCollection<PortElementType, ElementPartType> source)
		{
			// The shallow copy starts with an empty link map, which UpdateElementPortElementLinks
			// then refills.
			elementPortElementLink = new Dictionary<ElementPartType, PortElementType>();
			// The cached delegates are cleared for the same reason as in a deep copy, so they are
			// rebuilt against this instance and not the source.
			interfaceElementAddedHandler = null;
			interfaceElementRemovedHandler = null;
			UpdateElementPortElementLinks();
		}
		/// <summary>
		/// Clears collection.
		/// </summary>
		public override void Clear()
		{
			base.Clear();
			// The link map is cleared together with the list. Otherwise a later add of the same
			// source element would be skipped as a duplicate.
			ElementPortElementLink.Clear();
		}
		/// <summary>
		/// Adds <see cref="PortInterfaceElement"/> <paramref name="item"/> to collection.
		/// </summary>
		/// <param name="item">Item to add.</param>
		internal void AddPortInterfaceElement(IPortInterfaceElement item)
		{
			// Any item that is not a PortElementType gives null here and is rejected by the assert
			// that follows.
			PortElementType portItem = item as PortElementType;
			DoAssert.IfArgumentNull<PortElementType>(portItem, "portItem");
			IEnumerator<PortElementType> interElementEnum = GetEnumerator();
			// The key is the source element the port element refers to, which is the same key
			// InterfaceElementAdded uses.
			ElementPartType key = portItem.InterfaceElementEntityPart.GetTargetAs<ElementPartType>();
			// If the key is already linked, the item is not added at all, so one port element per
			// source element still holds.
			if (!ElementPortElementLink.ContainsKey(key))
			{
				Add(portItem);
				ElementPortElementLink.Add(key, portItem);
			}
		}
		/// <summary>
		/// Updates the ownerInterface after a CopyCustomized.
		/// </summary>
		/// <param name="ownerInterface">The new owner interface</param>
		internal void UpdateOwnerInterfaceAfterCopy(InterfacePart ownerInterface)
		{
			// The owner is replaced directly, with no resubscription and no change to the elements
			// already held.
			this.ownerInterface = ownerInterface;
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="PortInterfaceElementCollection&lt;PortElementType, ElementPartType&gt;"/> class by deep copy or shallow copy.<br/>
		/// Do not use this constructor directly. Use <see cref="DeepCopy(ICopyProtocol)"/> or <see cref="ShallowCopy"/> instead.<br/>
		/// DeepCopy: Only root entities should use the result of this constructor directly, e.g.:<br/>
		/// <code>Root newRoot = (Root)root.DeepCopy;</code><br/>
		/// All other entities should use the result of <see cref="DeepCopy(ICopyProtocol)"/> or <see cref="ShallowCopy"/> to make a copy of the entity, e.g.:<br/>
		/// <code>DerivedEntity newDerivedEntity = (DerivedEntity)derivedEntity.DeepCopy();</code><br/>
		/// </summary>
		/// <param name="source">The source object.</param>
		/// <param name="copyKind">Copy kind: <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy"/> or <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy"/>.</param>
		/// <param name="copyProtocol">The copy protocol. Set to null when a root entity instead of a derived entity is copied.</param>
		protected PortInterfaceElementCollection(PortInterfaceElementCollection<PortElementType, ElementPartType> source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
		{
			// Both copy kinds copy primitives first and then rebuild the link map, which is not
			// copied by the base constructor.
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
					// Any CopyKind other than DeepCopy or ShallowCopy is refused with an
					// ArgumentException.
					string errMessageFmt = "{0} is not a valid enum for CopyKind";
					string errMessage = String.Format(errMessageFmt, copyKind.ToString());
					throw new System.ArgumentException(errMessage);
			}
		}
		#endregion
		#region Property set/get
		/// <summary>
		/// Validates accessibility of <see cref="ElementPortElementLink"/> property for all cases.
		/// </summary>
		/// <param name="errorHandling">Enumeration that provides preselection of reaction on error with validation.</param>
		/// <param name="messages">An optional list of entity message objects where messages belonging to the operation are added. Specifiy null to ignore.</param>
		/// <returns>True if the property is gettable otherwise false.</returns>
		internal bool CheckGetElementPortElementLink(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Access is always granted. In Throw mode any stale error message for the property is
			// removed first.
			if (errorHandling == ErrorHandlingEnum.Throw)
			{
				PropertyErrorMessages.Remove(ElementPortElementLinkPropertyName);
			}
			return true;
		}
		/// <summary>
		/// Validates accessibility of <see cref="ElementPortElementLink"/> property for all cases.
		/// </summary>
		/// <param name="messages">An optional list of entity message objects where messages belonging to the operation are added. Specifiy null to ignore.</param>
		/// <returns>True if the property is gettable otherwise false.</returns>
		public bool CheckGetElementPortElementLink(params EntityMessageContainer[] messages)
		{
			return CheckGetElementPortElementLink(ErrorHandlingEnum.Messages, messages);
		}
		/// <summary>
		/// Validates accessibility of <see cref="OwnerInterface"/> property for all cases.
		/// </summary>
		/// <param name="messages">An optional list of entity message objects where messages belonging to the operation are added. Specifiy null to ignore.</param>
		/// <returns>True if the property is gettable otherwise false.</returns>
		public bool CheckGetOwnerInterface(params EntityMessageContainer[] messages)
		{
			return CheckGetOwnerInterface(ErrorHandlingEnum.Messages, messages);
		}
		/// <summary>
		/// Validates accessibility of <see cref="OwnerInterface"/> property for all cases.
		/// </summary>
		/// <param name="errorHandling">Enumeration that provides preselection of reaction on error with validation.</param>
		/// <param name="messages">An optional list of entity message objects where messages belonging to the operation are added. Specifiy null to ignore.</param>
		/// <returns>True if the property is gettable otherwise false.</returns>
		internal bool CheckGetOwnerInterface(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Access is always granted. In Throw mode any stale error message for the property is
			// removed first.
			if (errorHandling == ErrorHandlingEnum.Throw)
			{
				PropertyErrorMessages.Remove(OwnerInterfacePropertyName);
			}
			return true;
		}
		#endregion
		#region DeepCopy override
		/// <summary>
		/// Deep copy of the object with the help of the copy protocol <paramref name="copyProtocol"/>. Reflected entities are reset to their initial state.
		/// Note that the copy protocol is null if a root entity is deep copied instead of a derived entity. In this case, the returned object needs to be casted
		/// to the root entity type. See <see cref="PortInterfaceElementCollection(PortInterfaceElementCollection{PortElementType,ElementPartType},CopyKind,ICopyProtocol)"/>.
		/// </summary>
		/// <param name="copyProtocol">The copy protocol.</param>
		/// <returns>Deep copy of the object.</returns>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// If this collection was already copied in the current protocol, that copy is
			// returned. This way a collection reached through several references, or through a
			// cycle, is copied only once.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			else
			{
				PortInterfaceElementCollection<PortElementType, ElementPartType> newObject = new PortInterfaceElementCollection<PortElementType, ElementPartType>(this, CopyKind.DeepCopy, copyProtocol);
				// ORMapper initialization runs only after the copy constructor has finished, so it
				// sees the rebuilt fields.
				newObject.InitializeByORMapper();
				return newObject;
			}
		}
		#endregion
		#region Properties (for source code stability)
		private Dictionary<ElementPartType, PortElementType> ElementPortElementLink
		{
			get
			{
				Dictionary<ElementPartType, PortElementType> value;
				// The link map is read in GetDefaultValue mode. Since the check always passes,
				// this returns the backing field.
				TryGetElementPortElementLink(out value, ErrorHandlingEnum.GetDefaultValue, new EntityMessageContainer[0]);
				return value;
			}
		}
		[Category("Debug")]
		public InterfacePart OwnerInterface
		{
			get
			{
				InterfacePart value;
				// The owner is read in GetDefaultValue mode, which returns the backing field, and
				// this can be null if no owner was set.
				TryGetOwnerInterface(out value, ErrorHandlingEnum.GetDefaultValue, new EntityMessageContainer[0]);
				return value;
			}
		}
		#endregion
		#region Get functions (for source code stability)
		/// <summary>
		/// Returns value of <see cref="ElementPortElementLink"/>.
		/// </summary>
		/// <return>Returns value of this property.</return>
		private Dictionary<ElementPartType, PortElementType> GetElementPortElementLink()
		{
			return elementPortElementLink;
		}
		/// <summary>
		/// Returns value of <see cref="OwnerInterface"/>.
		/// </summary>
		/// <return>Returns value of this property.</return>
		private InterfacePart GetOwnerInterface()
		{
			return ownerInterface;
		}
		#endregion
		#region Initialization
		/// <summary>
		/// initializes certain fields if class is extended by user
		/// </summary>
		private void InitializeByConstructor()
		{
			// Only the exact generic type runs InitializeSubsettedRolls here. Derived types skip
			// it in this method.
			if (GetType() == typeof(PortInterfaceElementCollection<PortElementType, ElementPartType>))
			{
				InitializeSubsettedRolls();
			}
		}
		/// <summary>
		/// initializes primitive types of copied classes
		/// </summary>
		/// <param name="source">source class</param>
		private void InitializePrimitivesForCopy(PortInterfaceElementCollection<PortElementType, ElementPartType> source)
		{
		}
		#endregion
		#region Try/Check functions (for source code stability)
		/// <summary>
		/// Non failing version of property ElementPortElementLink. Delivers the value from an operation for retrieval an <see cref="EntityMessage"/> in the collection of messages <c>messages</c>, if occurred.
		/// </summary>
		/// <param name="errorHandling">Enumeration that provides preselection of reaction on error with validation.</param>
		/// <param name="value">Value of <see cref="ElementPortElementLink"/> property. Only valid if nothing else is specified in <c>errorHandling</c>.</param>
		/// <param name="messages">An optional list of entity message objects where messages belonging to the operation are added. Specifiy null to ignore.</param>
		/// <returns>True if the property is gettable without throwing an exception otherwise false.</returns>
		private bool TryGetElementPortElementLink(out Dictionary<ElementPartType, PortElementType> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool accessAllowed = true;
			if (CheckGetElementPortElementLink(errorHandling, messages))
			{
				value = GetElementPortElementLink();
			}
			else
			{
				accessAllowed = false;
				value = null;
			}
			return accessAllowed;
		}
		/// <summary>
		/// Non failing version of property ElementPortElementLink. Delivers the value from an operation for retrieval an <see cref="EntityMessage"/> in the collection of messages <c>messages</c>, if occurred.
		/// </summary>
		/// <param name="value">Value of the <see cref="ElementPortElementLink"/> property. Only valid if nothing else is specified in preceding ErrorHandling parameter.</param>
		/// <param name="messages">An optional list of entity message objects where messages belonging to the operation are added. Specifiy null to ignore.</param>
		/// <returns>True if the property is gettable without throwing an exception otherwise false.</returns>
		public bool TryGetElementPortElementLink(out Dictionary<ElementPartType, PortElementType> value, params EntityMessageContainer[] messages)
		{
			return TryGetElementPortElementLink(out value, ErrorHandlingEnum.Messages, messages);
		}
		/// <summary>
		/// Non failing version of property OwnerInterface. Delivers the value from an operation for retrieval an <see cref="EntityMessage"/> in the collection of messages <c>messages</c>, if occurred.
		/// </summary>
		/// <param name="errorHandling">Enumeration that provides preselection of reaction on error with validation.</param>
		/// <param name="value">Value of <see cref="OwnerInterface"/> property. Only valid if nothing else is specified in <c>errorHandling</c>.</param>
		/// <param name="messages">An optional list of entity message objects where messages belonging to the operation are added. Specifiy null to ignore.</param>
		/// <returns>True if the property is gettable without throwing an exception otherwise false.</returns>
		private bool TryGetOwnerInterface(out InterfacePart value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool accessAllowed = true;
			if (CheckGetOwnerInterface(errorHandling, messages))
			{
				value = GetOwnerInterface();
			}
			else
			{
				accessAllowed = false;
				value = null;
			}
			return accessAllowed;
		}
		/// <summary>
		/// Non failing version of property OwnerInterface. Delivers the value from an operation for retrieval an <see cref="EntityMessage"/> in the collection of messages <c>messages</c>, if occurred.
		/// </summary>
		/// <param name="value">Value of the <see cref="OwnerInterface"/> property. Only valid if nothing else is specified in preceding ErrorHandling parameter.</param>
		/// <param name="messages">An optional list of entity message objects where messages belonging to the operation are added. Specifiy null to ignore.</param>
		/// <returns>True if the property is gettable without throwing an exception otherwise false.</returns>
		public bool TryGetOwnerInterface(out InterfacePart value, params EntityMessageContainer[] messages)
		{
			return TryGetOwnerInterface(out value, ErrorHandlingEnum.Messages, messages);
		}
		#endregion
		#region Shallow copy
		/// <summary>
		/// Shallow copy of the object. Reflected entities are reset to their initial state.
		/// </summary>
		/// <returns>The shallow copy.</returns>
		public override object ShallowCopy()
		{
			// A shallow copy passes no copy protocol, so nothing is mapped to counterparts, unlike
			// in a deep copy.
			PortInterfaceElementCollection<PortElementType, ElementPartType> newObject = new PortInterfaceElementCollection<PortElementType, ElementPartType>(this, CopyKind.ShallowCopy, null);
			newObject.InitializeByORMapper();
			return newObject;
		}
		#endregion
	}
}
