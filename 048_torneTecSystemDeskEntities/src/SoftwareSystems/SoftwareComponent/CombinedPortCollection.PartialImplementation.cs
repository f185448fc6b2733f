/*
 * Keeps two parallel lists, one of assembly ports and one of delegation ports, and exposes them
 * through both the assembly-port and the delegation-port list interfaces. Add, Insert, RemoveAt,
 * Remove, Clear and the indexer setters write to both lists at the same index, so position i of
 * one list is always the partner of position i of the other. For an assembly port the partner is
 * its DelegateToPortTarget; for a delegation port it is the assembly port resolved from
 * CorrespondingAssemblyPort. Counts, enumeration, loading state and the check and try methods
 * mostly go through the assembly-port list, and a delegation port is first translated into its
 * assembly port. The calledForDelegationPortList flag decides which list receives event and
 * listener registrations.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.Common;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent 
{
	public partial class CombinedPortCollection
	{

		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			base.ShallowEntityUpdate(sourceEntity);
		}

		/// <summary>
		/// Builds a new, owned collection. The base constructor receives the composition first;
		/// after the null check, InitializeByConstructor creates both lists and registers them with
		/// that composition.
		/// </summary>
		public CombinedPortCollection(CompositionType namespaceContext)
			: base(namespaceContext)
		{

			DoAssert.IfArgumentNull<CompositionType>(namespaceContext, "namespaceContext");
			InitializeByConstructor();
		}

		/// <summary>
		/// Creation path used by the object-relational mapper. Only the two lists are created here;
		/// registration with the owning composition waits for InitializeByORMapper, when the owner
		/// is known.
		/// </summary>
		public CombinedPortCollection(ORInitialize init)
			: base(init)
		{
			Initialize();
		}

		public void AddAdditionalAddItemCheck(CheckObjectHandler handler)
		{
		}
		public void AddAdditionalRemoveItemCheck(CheckObjectHandler handler)
		{
		}
		
		/// <summary>
		/// Must run before InternalInitialize or any member that reads the lists. The assembly list
		/// is given this collection so it can stamp IncludedInList on ports added to it; the
		/// delegation list gets no back reference.
		/// </summary>
		protected void Initialize()
		{
			assemblyPorts = new AssemblyPortList(this);
			delegationPorts = new DelegationPortList();
		}

		/// <summary>
		/// Binds the assembly list to the owning composition's namespace and registers it among
		/// that composition's owned members. CompositionContext must be non-null here. Only the
		/// assembly list is registered with the composition; both lists become owned entities in
		/// InitializeSubsettedRolls.
		/// </summary>
		private void InternalInitialize()
		{
			assemblyPorts.SetNamespaceContext(CompositionContext);
			CompositionContext.OwnedMembers.RegisterEntityList(assemblyPorts);
		}

		/// <summary>
		/// Load listeners are attached only to the assembly list, whose state IsLoaded also
		/// reports.
		/// </summary>
		public void AddListLoadedListener(IListLoadedListener listener)
		{
			AssemblyPorts.AddListLoadedListener(listener);
		}

		public void RemoveListLoadedListener(IListLoadedListener listener)
		{
			AssemblyPorts.RemoveListLoadedListener(listener);			
		}

		/// <summary>
		/// Overloads without an ErrorHandlingEnum in this class use raiseExceptions and forward to
		/// the overload that takes one.
		/// </summary>
		public bool CheckAddNew(params EntityMessageContainer[] messages)
		{
			return CheckAddNew(ErrorHandlingEnum.raiseExceptions, messages);
		}

		public bool CheckAddNew(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return CheckAddNewAssemblyPort(errorHandling, messages);
		}

		/// <summary>
		/// The public AddNew yields the assembly port of a new pair. The explicit
		/// IEntityList&lt;DelegationPortPart&gt;.AddNew yields the delegation half of such a pair.
		/// </summary>
		public AssemblyPortPart AddNew()
		{
			return AddNewAssemblyPort();
		}

		DelegationPortPart IEntityList<DelegationPortPart>.AddNew()
		{
			return AddNewDelegationPort();
		}

		public bool IsLoaded 
		{
			get
			{
				// Loaded state comes from the assembly list alone.
				return assemblyPorts.IsLoaded;
			}
			set
			{
				throw new NotImplementedException();
			}
		}

		/// <summary>
		/// Only the assembly list's sorting flag is read and written.
		/// </summary>
		public bool EnsureDefaultSorting 
		{
			get
			{
				return assemblyPorts.EnsureDefaultSorting;
			}
			set
			{
				assemblyPorts.EnsureDefaultSorting = value;
			}
		}

		/// <summary>
		/// Uses exact type equality, so a subclass of either port type gives false.
		/// </summary>
		public bool ContainsType(Type type)
		{
			return typeof(AssemblyPortPart).Equals(type) || typeof(DelegationPortPart).Equals(type);
		}

		public bool CheckAddNewAssemblyPort(params EntityMessageContainer[] messages)
		{
			return CheckAddNewAssemblyPort(ErrorHandlingEnum.raiseExceptions, messages);
		}

		/// <summary>
		/// Builds a throwaway pair in temporary-creation mode and checks only the assembly port
		/// against the assembly list. The pair is built the same way AddNewAssemblyPort builds it,
		/// so the check sees the same kind of candidate. The composition is cast to
		/// SoftwareComponentType, so an owner of another type throws InvalidCastException.
		/// </summary>
		public bool CheckAddNewAssemblyPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool ret = true;
			try
			{
				EntityBase.StartTempEntityCreation();
				AssemblyPortPart entity = new AssemblyPortPart((SoftwareComponentType) CompositionContext, this.Id);
				DelegationPortPart delegationPort = new DelegationPortPart(entity, CompositionContext, this.Id);
				ret = CheckAdd(entity, errorHandling, messages);
			}
			finally
			{
				// The finally block makes sure temporary-creation mode is left even when CheckAdd
				// throws under raiseExceptions.
				EntityBase.StopTempEntityCreation();
			}
			return ret;
		}

		public void RemoveEventsOfEntity(EntityBase entity)
		{
			AssemblyPorts.RemoveEventsOfEntity(entity);
		}

		/// <summary>
		/// Creates an assembly port and its delegation partner, then appends the pair and returns
		/// the assembly half.
		/// </summary>
		public torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart AddNewAssemblyPort()
		{
			AssemblyPortPart assemblyPort = new torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart((SoftwareComponentType) CompositionContext, this.Id);
			DelegationPortPart dpp = new torneTec.SystemDesk.Entities.SoftwareSystems.Port.DelegationPortPart(assemblyPort, CompositionContext, this.Id);
			// Adding the delegation port is enough: InternalAdd resolves its assembly port and
			// appends both, giving them the same index.
			this.Add(dpp);
			return assemblyPort;
		}
		public bool CheckAddNewDelegationPort(params EntityMessageContainer[] messages)
		{
			return CheckAddNewDelegationPort(ErrorHandlingEnum.raiseExceptions, messages);
		}

		/// <summary>
		/// Reuses the assembly-port check because AddNewDelegationPort creates its port through
		/// AddNewAssemblyPort.
		/// </summary>
		public bool CheckAddNewDelegationPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return CheckAddNewAssemblyPort(errorHandling, messages);
		}

		public torneTec.SystemDesk.Entities.SoftwareSystems.Port.DelegationPortPart AddNewDelegationPort()
		{
			// The delegation port returned here is the partner of the newly appended assembly
			// port.
			return this.AddNewAssemblyPort().DelegateToPortTarget;
		}

		/// <summary>
		/// The subscription goes to a list chosen by the flag's value at the moment of add or
		/// remove. A handler must therefore be removed while the flag still has the value it had
		/// when the handler was added.
		/// </summary>
		public event ListChangedEventHandler ListChanged
		{
			add
			{
				if (this.calledForDelegationPortList)
					DelegationPorts.ListChanged += value;
				else
					AssemblyPorts.ListChanged += value;
			}
			remove
			{
				if (this.calledForDelegationPortList)
					DelegationPorts.ListChanged -= value;
				else
					AssemblyPorts.ListChanged -= value;
			}
		}

		/// <summary>
		/// Routed by the same flag as ListChanged, so the answer describes only the list that is
		/// currently selected.
		/// </summary>
		public bool IsIncludedInEventHandlerList(ListChangedEventHandler handler)
		{
			if (this.calledForDelegationPortList)
				return DelegationPorts.IsIncludedInEventHandlerList(handler);
			else
				return this.AssemblyPorts.IsIncludedInEventHandlerList(handler);
		}

		/// <summary>
		/// Forwards to ListChanged and so follows the same flag-based routing.
		/// </summary>
		[Obsolete("use ListChanged instead")]
		public event System.ComponentModel.ListChangedEventHandler InternalListChanged
		{
			add
			{
				ListChanged += value;
			}
			remove
			{
				ListChanged -= value;
			}
		}

		public void AddInternalListChangedListener(IInternalListChangedListener listener)
		{
			if (this.calledForDelegationPortList)
				DelegationPorts.AddInternalListChangedListener(listener);
			else
				AssemblyPorts.AddInternalListChangedListener(listener);
		}

		public void RemoveInternalListChangedListener(IInternalListChangedListener listener)
		{
			if (this.calledForDelegationPortList)
				DelegationPorts.RemoveInternalListChangedListener(listener);
			else
				AssemblyPorts.RemoveInternalListChangedListener(listener);
		}

        

        /// <summary>
        /// Only the assembly list's children are shallow-copied.
        /// </summary>
        public void ShallowCopyOfChilds()
        {
            assemblyPorts.ShallowCopyOfChilds();
        }

		/// <summary>
		/// Taken from the assembly list, which is correct only while both lists keep the same
		/// length.
		/// </summary>
		public int Count
		{
			get
			{
				return AssemblyPorts.Count;
			}
		}

		public void Clear()
		{
			AssemblyPorts.Clear();
			DelegationPorts.Clear();
		}

		/// <summary>
		/// IsFixedSize, IsReadOnly, IsSynchronized and SyncRoot all report the assembly list's
		/// values.
		/// </summary>
		bool IList.IsFixedSize
		{
			get
			{
				return ((IList)AssemblyPorts).IsFixedSize;
			}
		}

		public bool IsReadOnly
		{
			get
			{
				return ((IList)AssemblyPorts).IsReadOnly;
			}
		}

		/// <summary>
		/// Picks the overload by runtime type. Any value that is not a DelegationPortPart goes
		/// through 'as AssemblyPortPart', so for example a string becomes null and InternalAdd
		/// throws ArgumentNullException. The index returned comes from the list matching the item's
		/// type, and it equals the partner's index while both lists stay aligned.
		/// </summary>
		int IList.Add(object value)
		{
			if (value is DelegationPortPart)
			{
				Add(value as DelegationPortPart); 
				return IndexOf(value as DelegationPortPart);
			}

			Add(value as AssemblyPortPart); 
			return IndexOf(value as AssemblyPortPart);
		}

		/// <summary>
		/// The hard casts make a value that is neither port type throw InvalidCastException.
		/// Passing false skips each inner list's add tests.
		/// </summary>
		public void AddWithoutTests(object item)
		{
			if (item is DelegationPortPart)
				this.InternalAdd((DelegationPortPart) item, false);
			else
				this.InternalAdd((AssemblyPortPart) item, false);
		}

		public void InsertWithoutTests(int index, object item)
		{
			if (item is DelegationPortPart)
				this.InternalInsert(index, (DelegationPortPart) item, false);
			else
				this.InternalInsert(index, (AssemblyPortPart) item, false);
		}

		/// <summary>
		/// Contains, IndexOf, Insert and Remove on IList dispatch the same way as Add: a value that
		/// is not a port reaches the assembly-port overload as null.
		/// </summary>
		bool IList.Contains(object value)
		{
			if (value is DelegationPortPart)
				return Contains(value as DelegationPortPart);
			else
				return Contains(value as AssemblyPortPart);
		}

		int IList.IndexOf(object value)
		{
			if (value is DelegationPortPart)
				return IndexOf(value as DelegationPortPart);
			else
				return IndexOf(value as AssemblyPortPart);
		}

		void IList.Insert(int index, object value)
		{
			if (value is DelegationPortPart)
				Insert(index, value as DelegationPortPart);
			else
				Insert(index, value as AssemblyPortPart);
		}

		void IList.Remove(object value)
		{
			if (value is DelegationPortPart)
				Remove(value as DelegationPortPart);
			else
				Remove(value as AssemblyPortPart);
		}

		/// <summary>
		/// Removes the same index from both lists, the delegation list first.
		/// </summary>
		public void RemoveAt(int index)
		{
			DelegationPorts.RemoveAt(index);
			AssemblyPorts.RemoveAt(index);
		}

		object IList.this[int index]
		{
			get
			{
				// Reading through the non-generic indexer always yields the assembly port at that
				// position.
				return ((IList<AssemblyPortPart>) this)[index];
			}
			set
			{
				if (value is DelegationPortPart)
					((IList<DelegationPortPart>) this)[index] = value as DelegationPortPart;
				else
					((IList<AssemblyPortPart>) this)[index] = value as AssemblyPortPart;
			}
		}

		/// <summary>
		/// The non-generic CopyTo copies from the delegation list.
		/// </summary>
		void ICollection.CopyTo(Array array, int index)
		{
			(DelegationPorts as ICollection).CopyTo(array, index);
		}
		bool ICollection.IsSynchronized
		{
			get
			{
				return (AssemblyPorts as ICollection).IsSynchronized;
			}
		}

		object ICollection.SyncRoot
		{
			get
			{
				return (AssemblyPorts as ICollection).SyncRoot;
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			// Non-generic enumeration yields assembly ports.
			return (AssemblyPorts as IEnumerable).GetEnumerator();
		}

		public int IndexOf(DelegationPortPart item)
		{
			return DelegationPorts.IndexOf(item);
		}

		public int IndexOf(AssemblyPortPart item)
		{
			return AssemblyPorts.IndexOf(item);
		}

		/// <summary>
		/// Returns -1 for null and for any object that is neither port type, without touching
		/// either list.
		/// </summary>
		int IReadOnlyBaseEntityList.IndexOf(object item)
		{
			if (item is AssemblyPortPart)
				return IndexOf((AssemblyPortPart) item);
			else if (item is DelegationPortPart)
				return IndexOf((DelegationPortPart) item);
			else
				return -1;
		}
      
		/// <summary>
		/// Resolves the partner assembly port and inserts it first, then the delegation port at the
		/// same index. For example, with index 2 in lists of length 3, both items land at position
		/// 2 and the old items there move to position 3.
		/// </summary>
		public void Insert(int index, DelegationPortPart item)
		{
			if (item == null)
				throw new ArgumentNullException("item");

			AssemblyPortPart assemblyPort;
			item.CorrespondingAssemblyPort.TryTargetAs<AssemblyPortPart>(out assemblyPort);
			AssemblyPorts.Insert(index, assemblyPort);
			DelegationPorts.Insert(index, item);
		}

		/// <summary>
		/// Only virtual assembly ports are accepted, since only they carry a delegation partner.
		/// The partner is inserted first.
		/// </summary>
		public void Insert(int index, AssemblyPortPart item)
		{
			if (item == null)
				throw new ArgumentNullException("item");

			if (!item.IsVirtualPort)
				throw new InvalidListItemException(item);

			DelegationPorts.Insert(index, item.DelegateToPortTarget);
			AssemblyPorts.Insert(index, item);
		}

		/// <summary>
		/// When checksNeeded is true, each list's checked Insert is used; when false,
		/// InsertWithoutTests is used. The order is the same as in the public Insert.
		/// </summary>
		private void InternalInsert(int index, AssemblyPortPart item, bool checksNeeded)
		{
			if (item == null)
				throw new ArgumentNullException("item");

			if (!item.IsVirtualPort)
				throw new InvalidListItemException(item);
			
			if (checksNeeded)
			{
				DelegationPorts.Insert(index, item.DelegateToPortTarget);
				AssemblyPorts.Insert(index, item);
			}
			else
			{
				DelegationPorts.InsertWithoutTests(index, item.DelegateToPortTarget);
				AssemblyPorts.InsertWithoutTests(index, item);
			}

		}

		private void InternalInsert(int index, DelegationPortPart item, bool checksNeeded)
		{
			if (item == null)
				throw new ArgumentNullException("item");

			AssemblyPortPart assemblyPort;
			item.CorrespondingAssemblyPort.TryTargetAs<AssemblyPortPart>(out assemblyPort);
			
			if (checksNeeded)
			{
				AssemblyPorts.Insert(index, assemblyPort);
				DelegationPorts.Insert(index, item);
			}
			else
			{
				AssemblyPorts.InsertWithoutTests(index, assemblyPort);
				DelegationPorts.InsertWithoutTests(index, item);
			}
		}

		/// <summary>
		/// Follows the same rules as InternalInsert: the port must be virtual, and its delegation
		/// partner is added before it.
		/// </summary>
		private void InternalAdd(AssemblyPortPart item, bool checksNeeded)
		{
			if (item == null)
				throw new ArgumentNullException("item");

			if (!item.IsVirtualPort)
				throw new InvalidListItemException(item);
			
			if (checksNeeded)
			{
				DelegationPorts.Add(item.DelegateToPortTarget);
				AssemblyPorts.Add(item);
			}
			else
			{
				DelegationPorts.AddWithoutTests(item.DelegateToPortTarget);
				AssemblyPorts.AddWithoutTests(item);
			}
		}

		/// <summary>
		/// Resolves the partner assembly port, adds it before the delegation port, and then marks
		/// both as members of this combined collection.
		/// </summary>
		private void InternalAdd(DelegationPortPart item, bool checksNeeded)
		{
			if (item == null)
				throw new ArgumentNullException("item");

			AssemblyPortPart assemblyPort;
			item.CorrespondingAssemblyPort.TryTargetAs<AssemblyPortPart>(out assemblyPort);

			if (checksNeeded)
			{
				AssemblyPorts.Add(assemblyPort);
				DelegationPorts.Add(item);
			}
			else
			{
				AssemblyPorts.AddWithoutTests(assemblyPort);
				DelegationPorts.AddWithoutTests(item);
			}
			// The pair is stamped with the combined collection, not with either inner list.
			// IncludesList lets callers map either inner list back to it.
			assemblyPort.IncludedInList = this;
			item.IncludedInList = this;
		}
		public void Add(DelegationPortPart item)
		{
			InternalAdd(item, true);
		}

		public void Add(AssemblyPortPart item)
		{
			InternalAdd(item, true);

		}
		
		/// <summary>
		/// Forwards to the assembly list's TryAdd; this path does not go through InternalAdd.
		/// </summary>
		public Boolean TryAdd(AssemblyPortPart item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return AssemblyPorts.TryAdd(item, errorHandling, messages);
		}
		
		public Boolean TryAdd(AssemblyPortPart item, params EntityMessageContainer[] messages)
		{
			return TryAdd(item, ErrorHandlingEnum.raiseExceptions, messages);
		}
		
		/// <summary>
		/// Checks the type before casting. Because &amp;&amp; short-circuits, a wrong type yields
		/// false under non-raising error handling and the cast is never reached.
		/// </summary>
		public Boolean CheckAdd(object item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			Boolean ret = EntityList<AssemblyPortPart>.CheckCorrectType(item, errorHandling, messages);
			ret = ret && CheckAdd((AssemblyPortPart) item, errorHandling, messages);
			return ret;
		}
		
		public Boolean CheckAdd(AssemblyPortPart item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return AssemblyPorts.CheckAdd(item, errorHandling, messages);
		}
		
		public Boolean CheckAdd(AssemblyPortPart item, params EntityMessageContainer[] messages)
		{
			return CheckAdd(item, ErrorHandlingEnum.raiseExceptions, messages);
		}
		
		public Boolean CheckInsert(int index, AssemblyPortPart item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return AssemblyPorts.CheckInsert(index, item, errorHandling, messages);
		}
		
		public Boolean CheckInsert(int index, AssemblyPortPart item, params EntityMessageContainer[] messages)
		{
			return CheckInsert(index, item, ErrorHandlingEnum.raiseExceptions, messages);
		}
		
		public Boolean TryInsert(int index, AssemblyPortPart item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return AssemblyPorts.TryInsert(index, item, errorHandling, messages);
		}
		
		public Boolean TryInsert(int index, AssemblyPortPart item, params EntityMessageContainer[] messages)
		{
			return TryInsert(index, item, ErrorHandlingEnum.raiseExceptions, messages);
		}

		/// <summary>
		/// Each step must succeed before the next runs: the delegation port's entity type, its
		/// CorrespondingAssemblyPort reference, and that reference's target. Only then does the
		/// assembly list try the add. CheckAdd, CheckInsert, TryInsert and CheckRemove for
		/// delegation ports use the same chain.
		/// </summary>
		public Boolean TryAdd(DelegationPortPart item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			Boolean ret = item.CheckGetDelegationPortEntityType(errorHandling, messages);
			ret = ret && item.DelegationPortEntityType.CheckGetCorrespondingAssemblyPort(errorHandling, messages);
			ret = ret && item.DelegationPortEntityType.CorrespondingAssemblyPort.CheckGetTarget(errorHandling, messages);
			ret = ret && AssemblyPorts.TryAdd(item.DelegationPortEntityType.CorrespondingAssemblyPortTarget, errorHandling, messages);
			return ret;
		}
		
		public Boolean TryAdd(DelegationPortPart item, params EntityMessageContainer[] messages)
		{
			return TryAdd(item, ErrorHandlingEnum.raiseExceptions, messages);
		}
		
		public Boolean CheckAdd(DelegationPortPart item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			Boolean ret = item.CheckGetDelegationPortEntityType(errorHandling, messages);
			ret = ret && item.DelegationPortEntityType.CheckGetCorrespondingAssemblyPort(errorHandling, messages);
			ret = ret && item.DelegationPortEntityType.CorrespondingAssemblyPort.CheckGetTarget(errorHandling, messages);
			ret = ret && AssemblyPorts.CheckAdd(item.DelegationPortEntityType.CorrespondingAssemblyPortTarget, errorHandling, messages);
			return ret;
		}
		
		public Boolean CheckAdd(DelegationPortPart item, params EntityMessageContainer[] messages)
		{
			return CheckAdd(item, ErrorHandlingEnum.raiseExceptions, messages);
		}
		
		public Boolean CheckInsert(int index, DelegationPortPart item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			Boolean ret = item.CheckGetDelegationPortEntityType(errorHandling, messages);
			ret = ret && item.DelegationPortEntityType.CheckGetCorrespondingAssemblyPort(errorHandling, messages);
			ret = ret && item.DelegationPortEntityType.CorrespondingAssemblyPort.CheckGetTarget(errorHandling, messages);
			ret = ret && AssemblyPorts.CheckInsert(index, item.DelegationPortEntityType.CorrespondingAssemblyPortTarget, errorHandling, messages);
			return ret;
		}
		
		public Boolean CheckInsert(int index, DelegationPortPart item, params EntityMessageContainer[] messages)
		{
			return CheckInsert(index, item, ErrorHandlingEnum.raiseExceptions, messages);
		}
		
		public Boolean TryInsert(int index, DelegationPortPart item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			Boolean ret = item.CheckGetDelegationPortEntityType(errorHandling, messages);
			ret = ret && item.DelegationPortEntityType.CheckGetCorrespondingAssemblyPort(errorHandling, messages);
			ret = ret && item.DelegationPortEntityType.CorrespondingAssemblyPort.CheckGetTarget(errorHandling, messages);
			ret = ret && AssemblyPorts.TryInsert(index, item.DelegationPortEntityType.CorrespondingAssemblyPortTarget, errorHandling, messages);
			return ret;
		}
		
		public Boolean TryInsert(int index, DelegationPortPart item, params EntityMessageContainer[] messages)
		{
			return TryInsert(index, item, ErrorHandlingEnum.raiseExceptions, messages);
		}
		
		public Boolean CheckRemove(AssemblyPortPart item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return AssemblyPorts.CheckRemove(item, errorHandling, messages);
		}
		
		public Boolean CheckRemove(AssemblyPortPart item, params EntityMessageContainer[] messages)
		{
			return CheckRemove(item, ErrorHandlingEnum.raiseExceptions, messages);
		}
		
		public Boolean CheckRemove(DelegationPortPart item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			Boolean ret = item.CheckGetDelegationPortEntityType(errorHandling, messages);
			ret = ret && item.DelegationPortEntityType.CheckGetCorrespondingAssemblyPort(errorHandling, messages);
			ret = ret && item.DelegationPortEntityType.CorrespondingAssemblyPort.CheckGetTarget(errorHandling, messages);
			ret = ret && AssemblyPorts.CheckRemove(item.DelegationPortEntityType.CorrespondingAssemblyPortTarget, errorHandling, messages);
			return ret;
		}
		
		public Boolean CheckRemove(DelegationPortPart item, params EntityMessageContainer[] messages)
		{
			return CheckRemove(item, ErrorHandlingEnum.raiseExceptions, messages);
		}
		
		/// <summary>
		/// Works like CheckAdd(object): the type check guards the cast.
		/// </summary>
		public Boolean CheckRemove(object item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			Boolean ret = EntityList<AssemblyPortPart>.CheckCorrectType(item, errorHandling, messages);
			ret = ret && CheckRemove((AssemblyPortPart) item, errorHandling, messages);
			return ret;
		}
		
		/// <summary>
		/// Membership is looked up only in the list matching the item's type.
		/// </summary>
		public bool Contains(DelegationPortPart item)
		{
			return DelegationPorts.Contains(item);
		}

		public bool Contains(AssemblyPortPart item)
		{
			return AssemblyPorts.Contains(item);
		}

		public void CopyTo(DelegationPortPart[] array, int arrayIndex)
		{
			DelegationPorts.CopyTo(array, arrayIndex);
		}

		public void CopyTo(AssemblyPortPart[] array, int arrayIndex)
		{
			AssemblyPorts.CopyTo(array, arrayIndex);
		}

		/// <summary>
		/// Removes the assembly port, then resolves and removes its delegation partner.
		/// Short-circuiting means that if the item is not found, false is returned and the
		/// delegation list is untouched. The result is true only if all three steps succeed.
		/// </summary>
		public bool Remove(AssemblyPortPart item)
		{
			if (item == null)
				throw new ArgumentNullException("item");

			DelegationPortPart dpp;
			return AssemblyPorts.Remove(item) && item.DelegateToPort.TryTargetAs<DelegationPortPart>(out dpp) && DelegationPorts.Remove(dpp);
		}

		/// <summary>
		/// Mirrors Remove(AssemblyPortPart), starting from the delegation list.
		/// </summary>
		public bool Remove(DelegationPortPart item)
		{
			if (item == null)
				throw new ArgumentNullException("item");

			AssemblyPortPart ap;
			return DelegationPorts.Remove(item) && item.CorrespondingAssemblyPort.TryTargetAs<AssemblyPortPart>(out ap) && AssemblyPorts.Remove(ap);
		}

        /// <summary>
        /// Marked obsolete as an error, so any code calling these move members fails to compile.
        /// </summary>
        [Obsolete("Not useable", true)]
        public bool MoveTo(object entity, IEntityList destinationList)
        {
            return false;
        }

        [Obsolete("Not useable", true)]
        public bool MoveTo(object entity, IEntityList destinationList, int newIndex)
        {
            return false;
        }

        [Obsolete("Not useable", true)]
        bool IEntityList<AssemblyPortPart>.MoveTo(AssemblyPortPart entity, EntityList<AssemblyPortPart> destinationList)
        {
            return false;
        }

        [Obsolete("Not useable", true)]
        bool IEntityList<DelegationPortPart>.MoveTo(DelegationPortPart entity, EntityList<DelegationPortPart> destinationList)
        {
            return false;
        }

        [Obsolete("Not useable", true)]
        bool IEntityList<DelegationPortPart>.CheckMoveTo(DelegationPortPart entity, EntityList<DelegationPortPart> destinationList, int newIndex, params EntityMessageContainer[] messages)
        {
            return false;
        }

        [Obsolete("Not useable", true)]
        bool IEntityList<DelegationPortPart>.CheckMoveTo(DelegationPortPart entity, EntityList<DelegationPortPart> destinationList, params EntityMessageContainer[] messages)
        {
            return false;
        }

        [Obsolete("Not useable", true)]
        bool IEntityList<AssemblyPortPart>.CheckMoveTo(AssemblyPortPart entity, EntityList<AssemblyPortPart> destinationList, int newIndex, params EntityMessageContainer[] messages)
        {
            return false;
        }

        [Obsolete("Not useable", true)]
        bool IEntityList<AssemblyPortPart>.CheckMoveTo(AssemblyPortPart entity, EntityList<AssemblyPortPart> destinationList, params EntityMessageContainer[] messages)
        {
            return false;
        }

        [Obsolete("Not useable", true)]
        bool IEntityList<DelegationPortPart>.CheckMoveTo(DelegationPortPart entity, EntityList<DelegationPortPart> destinationList, int newIndex, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return false;
        }

        [Obsolete("Not useable", true)]
        bool IEntityList<DelegationPortPart>.CheckMoveTo(DelegationPortPart entity, EntityList<DelegationPortPart> destinationList, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return false;
        }

        [Obsolete("Not useable", true)]
        bool IEntityList<AssemblyPortPart>.CheckMoveTo(AssemblyPortPart entity, EntityList<AssemblyPortPart> destinationList, int newIndex, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return false;
        }

        [Obsolete("Not useable", true)]
        bool IEntityList<AssemblyPortPart>.CheckMoveTo(AssemblyPortPart entity, EntityList<AssemblyPortPart> destinationList, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return false;
        }

		/// <summary>
		/// Each typed enumerator walks only the list of its own type.
		/// </summary>
		IEnumerator<DelegationPortPart> IEnumerable<DelegationPortPart>.GetEnumerator()
		{
			return ((IEnumerable<DelegationPortPart>) DelegationPorts).GetEnumerator();
		}

		IEnumerator<AssemblyPortPart> IEnumerable<AssemblyPortPart>.GetEnumerator()
		{
			return ((IEnumerable<AssemblyPortPart>) AssemblyPorts).GetEnumerator();
		}

		public void SetIList(IList<DelegationPortPart> newList)
		{
			DelegationPorts.SetIList(newList);
		}

		public void SetIList(IList<AssemblyPortPart> newList)
		{
			AssemblyPorts.SetIList(newList);
		}

		/// <summary>
		/// Any value that is not an IList&lt;DelegationPortPart&gt; is passed to the assembly list.
		/// </summary>
		public void SetIList(object newList)
		{
			if (newList is IList<DelegationPortPart>)
				DelegationPorts.SetIList(newList);
			else
				AssemblyPorts.SetIList(newList);
		}

        /// <summary>
        /// Goes through the IList&lt;DelegationPortPart&gt; indexer, so a set also replaces the
        /// partner.
        /// </summary>
        DelegationPortPart IReadOnlyEntityList<DelegationPortPart>.this[int index] 
		{
			get
			{
				return ((IList<DelegationPortPart>) this)[index];
			}
		}

		DelegationPortPart IEntityList<DelegationPortPart>.this[int index]
		{
			get
			{
				return ((IList<DelegationPortPart>) this)[index];
			}
			set
			{
				((IList<DelegationPortPart>) this)[index] = value;
			}
		}

		DelegationPortPart IList<DelegationPortPart>.this[int index]
		{
			get
			{
				return DelegationPorts[index];
			}
			set
			{
				// Replaces the resolved assembly partner first, then the delegation port at the
				// same index.
				if (value == null)
					throw new ArgumentNullException("value");
	
				AssemblyPortPart assemblyPort;
				value.CorrespondingAssemblyPort.TryTargetAs<AssemblyPortPart>(out assemblyPort);
				AssemblyPorts[index] = assemblyPort;
				DelegationPorts[index] = value;
			}
		}

		AssemblyPortPart IReadOnlyEntityList<AssemblyPortPart>.this[int index]
		{
			get
			{
				return ((IList<AssemblyPortPart>) this)[index];
			}
		}

		AssemblyPortPart IEntityList<AssemblyPortPart>.this[int index]
		{
			get
			{
				return ((IList<AssemblyPortPart>) this)[index];
			}
			set
			{
				((IList<AssemblyPortPart>) this)[index] = value;
			}
		}

		AssemblyPortPart IList<AssemblyPortPart>.this[int index]
		{
			get
			{
				return AssemblyPorts[index];
			}
			set
			{
				// Enforces the same virtual-port rule as Insert. The delegation partner is
				// replaced first.
				if (value == null)
					throw new ArgumentNullException("value");

				if (!value.IsVirtualPort)
					throw new InvalidListItemException(value);
				
				DelegationPorts[index] = value.DelegateToPortTarget;
				AssemblyPorts[index] = value;
			}
		}

		/// <summary>
		/// Compares references only, so only these two exact list instances match.
		/// </summary>
		internal bool IncludesList(object list)
		{
			return (object)assemblyPorts == list || (object)delegationPorts== list;
		}

		#region list methods of IEntityList

		/// <summary>
		/// The typed checks accept every item. The object version returns true for either port type
		/// and false for null or any other type.
		/// </summary>
		bool IEntityList<DelegationPortPart>.IsCorrectListForItem(DelegationPortPart item)
		{
			return true;
		}

		bool IEntityList<AssemblyPortPart>.IsCorrectListForItem(AssemblyPortPart item)
		{
			return true;
		}

		bool IEntityList.IsCorrectListForItem(object item)
		{
			if (item is DelegationPortPart)
				return (this as IEntityList<DelegationPortPart>).IsCorrectListForItem(item as DelegationPortPart);
			else
				return (item is AssemblyPortPart) && ((IEntityList<AssemblyPortPart>) this).IsCorrectListForItem((torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart) item);
		}
		#endregion

		/// <summary>
		/// Both lists are unloaded, the assembly list first.
		/// </summary>
		public void UnloadEntityList()
		{
			assemblyPorts.UnloadEntityList();
			delegationPorts.UnloadEntityList();
		}

		#region IAssemblyPortList Members

		/// <summary>
		/// The read-only wrappers are built over the live inner lists on each call.
		/// </summary>
		public IReadOnlyEntityCollection<AssemblyPortPart> AsReadOnlyAssemblyPortList()
		{
			return new ReadOnlyEntityList<AssemblyPortPart>(AssemblyPorts);
		}

		public IReadOnlyEntityCollection<DelegationPortPart> AsReadOnlyDelegationPortList()
		{
			return new ReadOnlyEntityList<DelegationPortPart>(DelegationPorts);
		}

		#endregion
	}
}
