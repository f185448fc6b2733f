using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Projects;
using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
	/// <summary>
	/// Stores a collection of entities of the same type.
	/// </summary>
	/// <remarks>
	/// This collection can contain a specific kind of entity objects only.
	/// Therefor all entities which should be stored in the collection must implement the standard interface of all entity objects (<see cref="IEntityBase"/>).
	/// 
	/// This collection uses (internally) the <see cref="Wilson.ORMapper.ObjectList"/> for reading and writing of the relation between the collection object and
	/// the entity objects, which are stored in the collection, from and to a database. You will need a database, if you want to make these entity objects
	/// persistent in SystemDesk.
	/// </remarks>
	/// <typeparam name="T">The type of the entity objects of the collection. The type must implement <see cref="IEntityBase"/>. </typeparam>
	[Serializable]
	public partial class EntityList<T> :
		EntityBase, IEntityList<T>, IList<T>, IReadOnlyEntityList<T>, IPersistableCollection, IInternalEntityList, IEntityList, IList
		where T : IEntityBase
	{
		private List<IInternalListChangedListener> internalListChangedListener;
		[NonSerialized]
		private bool registerAsOwnerList;
		private List<IListLoadedListener> listLoadedListener;
		private List<CheckObjectHandler> additionalAddHandler;
		private List<CheckObjectHandler> additionalRemoveHandler;
		private CreateItemHandler createNewItem;
		private IList<T> eList;

		/// <summary>
		/// Creates a new item for the list.
		/// </summary>
		public delegate T CreateItemHandler();
	
		#region Check Item
		public static bool CheckCorrectType(object item, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			bool valid = true;
			// A null item fails this check, since null is never T.
			if (!(item is T))
			{
				if (errorHandling == torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.ThrowExceptionIfFail)
				{
					throw new InvalidCastException(EntityFoundationProperties.EntityFoundationResources.CheckCorrectTypeErrorMessage);
				}
				// When the error handling is not exception mode, the message is reported and the
				// result depends on DoErrorHandlingAdd.
				valid &= DoErrorHandlingAdd(EntityFoundationProperties.EntityFoundationResources.CheckCorrectTypeErrorMessage, null, errorHandling, messages);
			}
			return valid;
		}
		#endregion
		#region ListChanged
		private event ListChangedEventHandler internalListChanged;
		private event ListChangedEventHandler listChanged;
		public EntityList(bool registerAsOwnerList)
		{
			this.registerAsOwnerList = registerAsOwnerList;
			InitializeByConstructor();
		}

		public EntityList()
			: this(true)
		{
		}

		/// <summary>
		/// The source's EList getter runs first so any setup done in it happens before its storage
		/// is read.
		/// </summary>
		private void InitializeForShallowCopy(EntityList<T> source)
		{
			//We have to call the gettor of the source, cause sometimes we need to do some initialization stuff		
			source.EList.GetEnumerator();
			// We need to copy all items
			eList = new List<T>(source.eList);
			additionalAddHandler = null;
			additionalRemoveHandler = null;
		}

		public void AddListLoadedListener(IListLoadedListener listener)
		{
			// A listener is registered at most once; the list is created on first use.
			if (listLoadedListener == null)
				listLoadedListener = new List<IListLoadedListener>();
			if (!listLoadedListener.Contains(listener))
				listLoadedListener.Add(listener);
		}

		public void RemoveListLoadedListener(IListLoadedListener listener)
		{
			if (listLoadedListener != null)
				listLoadedListener.Remove(listener);
		}

		/// <summary>
		/// This method is used to check if the given type is of the entity collection's generic type parameter
		/// </summary>
		/// <param name="type">The type that has to be checked</param>
		/// <returns>True if the parameter type is the same as the entity collection's generic type parameter</returns>
		public bool ContainsType(Type type)
		{
			return typeof(T).Equals(type);
		}

		/// <summary>
		/// Removes all events of the given entity from this list.
		/// </summary>
		/// <param name="entity">Entity, where all events should be removed from</param>
		public void RemoveEventsOfEntity(EntityBase entity)
		{
			// Only the internal event is searched; handlers added through the GUI event are never
			// removed here.
			if (internalListChanged == null)
				return;
			Delegate[] delegates = internalListChanged.GetInvocationList();
			List<Delegate> removeDelegates = new List<Delegate>();
			// Matching delegates are collected first and removed afterwards, because the
			// invocation list is a snapshot and each -= builds a new delegate.
			foreach (Delegate de in delegates)
			{
				if (de.Target == entity)
				{
					removeDelegates.Add(de);
				}
			}
			foreach (Delegate rem in removeDelegates)
			{
				internalListChanged -= (ListChangedEventHandler)rem;
			}
		}
		#endregion
		#region Additional Checks
		/// <summary>
		/// Adds an additional check for items to be added. Handlers registered using this method are
		/// used in the check methods of list methods. This method is useful if you want to have cyclic
		/// list checks in an entity model.
		/// </summary>
		/// <param name="handler">Handler to check items</param>
		public void AddAdditionalAddItemCheck(CheckObjectHandler handler)
		{
			// The same handler can be added more than once and will then run more than once.
			DoAssert.IfArgumentNull(handler, "handler");
			if (additionalAddHandler == null)
				additionalAddHandler = new List<CheckObjectHandler>();
			additionalAddHandler.Add(handler);
		}
		/// <summary>
		/// Adds an additional check for items to be removed. Handlers registered using this method are
		/// used in the check methods of list methods. This method is useful if you want to have cyclic
		/// list checks in an entity model
		/// </summary>
		/// <param name="handler">Handler to check items</param>
		public void AddAdditionalRemoveItemCheck(CheckObjectHandler handler)
		{
			DoAssert.IfArgumentNull(handler, "handler");
			if (additionalRemoveHandler == null)
				additionalRemoveHandler = new List<CheckObjectHandler>();
			additionalRemoveHandler.Add(handler);
		}
		#endregion


		#region AddNew Item
		public CreateItemHandler CreateNewItem
		{
			get { return createNewItem; }
			set { createNewItem = value; }
		}
		#endregion
		#region Utility
		protected virtual void NewEntityAdded(T item)
		{
			// Only lists constructed as owner lists claim items; an item can point at one owning
			// list at a time, and a later owner list overwrites the earlier one.
			if (item is EntityBase && registerAsOwnerList)
			{
				(item as EntityBase).IncludedInList = this;
			}
		}
		private void RegisteredEntityRemoved(T item)
		{
			// The link is cleared only when this list is the registered owner, so removing an item
			// from a non-owning or secondary list leaves its owner list untouched.
			if (item is EntityBase && registerAsOwnerList && (item as EntityBase).IncludedInList == this)
			{
				(item as EntityBase).IncludedInList = null;
			}
		}
		#endregion

		#region DoAdd
		/// <summary>
		/// Real internal add which notifies all list events. Methods like <see cref="Add">Add</see> call internal add.
		/// </summary>
		/// <param name="item">Item which should be <seealso cref="Add">added</seealso></param>
		/// <param name="bare">If true the internal add doesn't create an add command for undo/redo</param>
		protected virtual void InternalAdd(T item, bool bare)
		{
			// add the undo/redo line entry
			if (!bare)
			{
				// Adding is undone by removing, so the undo entry recorded here is a remove
				// command for this item; it is created before the item is actually added.
				EntityBase.UndoRedoWrapper.CreateListRemoveCommand(this, item);
			}

			EList.Add(item);
			NewEntityAdded(item);
			if (internalListChangedListener != null)
			{
				// An item that is a HierarchicallyEntity gets the owner of every
				// IOwnedEntitiesList listener; with several such listeners, the last one that
				// differs from the current owner wins.
				foreach (IInternalListChangedListener listener in internalListChangedListener)
				{
					if (listener is IOwnedEntitiesList && item is HierarchicallyEntity)
					{
						if ((item as HierarchicallyEntity).Owner != ((IOwnedEntitiesList)listener).Owner)
							(item as HierarchicallyEntity).SetOwner(((IOwnedEntitiesList)listener).Owner);

					}
				}
			}
			// The reported index is the first occurrence of the item, so when the same item was
			// already in the list the event points at the earlier position, not the appended one.
			NotifyListChanged(EntityListChangedEventArgs.AddItem(this, EList.IndexOf(item), item), bare);

			// Dirty marking depends on registerAsOwnerList; lists created with false never mark
			// added items dirty here.
			if (registerAsOwnerList)
				item.IsDirty = true;
		}

		/// <summary>
		/// Checks add to list; to add missing checks override this method.
		/// </summary>
		/// <param name="item">Item which should be checked</param>
		/// <param name="errorHandling">enumeration for structured error handling</param>
		/// <param name="messages">pass a result message container here</param>
		/// <returns></returns>
		protected virtual bool CheckAddListItem(T item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// DoAssert throws for a null item only in exception mode; in the reporting modes a
			// null item simply makes the check return false with no message added.
			if (errorHandling == ErrorHandlingEnum.ThrowExceptionIfFail && item == null)
				DoAssert.IfArgumentNull<object>(null, "item");
			
			bool result = (item != null);
			// Additional handlers and add-check owners run only while the result is still true;
			// the && short-circuits so the first failing check stops later handlers from being
			// called or reporting messages.
			if (result && additionalAddHandler != null)
			{
				foreach (CheckObjectHandler handler in additionalAddHandler)
					result = result && handler(item, errorHandling, messages);
			}

			if (result)
			{
				if (internalListChangedListener != null)
				{
					foreach (object o in internalListChangedListener)
					{
						// Only listeners that also implement IListItemAddedCheckOwner take part in
						// the add check; other listeners are ignored here.
						if (o is IListItemAddedCheckOwner)
						{
							IListItemAddedCheckOwner address = (IListItemAddedCheckOwner)o;
							result = result && address.CheckItemToBeAdded(item, errorHandling, messages);
						}
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Adds an item to the collection.
		/// </summary>
		/// <param name="item">Item that should be added.</param>
		public void Add(T item)
		{
			if (EntityListOwner != null) { EntityListOwner.Add(this, item); return; }
			if (CheckAddListItem(item, ErrorHandlingEnum.ThrowExceptionIfFail))
				InternalAdd(item, false);
		}

		// For generic tranformation of types - this is really dirty, but the 
		// only way actually.
		/// <summary>
		/// Separates the type test from the add-list-item method.
		/// </summary>
		/// <param name="item">Item that sould be added.</param>
		public void AddWithoutTests(object item)
		{
			InternalAdd((T)item, false);
		}

		/// <summary>
		/// Adds an item to the collection. No exception is thrown in case of not successful add.
		/// </summary>
		/// <param name="item">Item that should be added.</param>
		/// <param name="messages">Message container to report what went wrong.</param>
		/// <returns>True if item has been added to the collection.</returns>
		public bool TryAdd(T item, params EntityMessageContainer[] messages)
		{
			return TryAdd(item,ErrorHandlingEnum.ReportMessageAndReturnFailIfFail,messages);
		}

		/// <summary>
		/// Adds an item to the collection. No exception is thrown in case of not successful add.
		/// </summary>
		/// <param name="item">Item that should be added.</param>
		/// <param name="errorHandling">enumeration for structured error handling.</param>
		/// <param name="messages">Message container to report what went wrong.</param>
		/// <returns>True if item has been added to the collection.</returns>
		public bool TryAdd(T item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (CheckAddListItem(item, errorHandling, messages))
			{
				InternalAdd(item, false);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Checks if a new item can be added to the list
		/// </summary>
		/// <example>
		/// This example shows how to check if an item can be added to a list.
		/// <code>
		/// System.dataset.Variables.CheckAddNew();
		/// </code>
		/// </example>
		/// <param name="messages">Message container to report what went wrong.</param>
		/// <returns>True if an item can be added to the list</returns>
		/// <example>
		/// This sample shows how to use this method.
		/// <code>
		/// this.globalVariableSet.GlobalVariableSetUnits.CheckAddNew();
		/// </code>
		/// </example>
		public bool CheckAddNew(params EntityMessageContainer[] messages)
		{
			return CheckAddNew(ErrorHandlingEnum.ReportMessageAndReturnFailIfFail, messages);
		}

		/// <summary>
		/// Checks if a new item can be added to the list
		/// </summary>
		/// <example>
		/// This example shows how to check if an item can be added to a list.
		/// <code>
		/// System.dataset.Variables.CheckAddNew();
		/// </code>
		/// </example>
		/// <param name="errorHandling">enumeration for structured error handling</param>
		/// <param name="messages">Message container to report what went wrong.</param>
		/// <returns>True if an item can be added to the list</returns>
		public bool CheckAddNew(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			try
			{
				// Temporary entity creation is bracketed so the probe object created for the check
				// is not treated as a normal new entity; the finally block always ends it, even if
				// creation or checking throws.
				EntityBase.StartTempEntityCreation();
				T cObj = CreateNew();
				if (cObj == null)
				{
					// When no factory is set CreateNew returns default(T), the error is reported,
					// and CheckAdd is skipped because the && sees false.
					result &= DoErrorHandlingMethodCheck(EntityFoundationProperties.EntityFoundationResources.CreateNewItemErrorString, errorHandling, messages);
				}
				result = result && CheckAdd(cObj, errorHandling, messages);
			}
			finally
			{
				EntityBase.StopTempEntityCreation();
			}
			return result;
		}

		/// <summary>
		/// Checks if an item can be added to the collection.
		/// </summary>
		/// <param name="item">Item that has to be checked.</param>
		/// <param name="errorHandling">enumeration for structured error handling.</param>
		/// <param name="messages">Message container to report what went wrong.</param>
		/// <returns>True if the item may be added to the collection.</returns>
		public bool CheckAdd(T item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return CheckAddListItem(item, errorHandling, messages);
		}

		/// <summary>
		/// Checks if an item can be added to the collection.
		/// </summary>
		/// <param name="item">Item that has to be checked.</param>
		/// <param name="messages">Message container to report what went wrong.</param>
		/// <returns>True if the item may be added to the collection.</returns>
		public bool CheckAdd(T item, params EntityMessageContainer[] messages)
		{
			return CheckAdd(item, ErrorHandlingEnum.ReportMessageAndReturnFailIfFail, messages);
		}

		/// <summary>
		/// Checks if an object can be added to the MDL entity object collection
		/// </summary>
		/// <param name="item">The object to add</param>
		/// <param name="errorHandling">structured error handling</param>
		/// <param name="messages">message container to report what went wrong</param>
		/// <returns>True if an object meets all requirements to be added to the collection</returns>
		/// <example>
		/// This sample shows how an object can be checked if the error handling parameter was used
		/// <code>
		/// System.dataset.Variables.CheckAdd(item, ErrorHandlingEnum.ReportMessageAndReturnFailIfFail);
		/// </code>
		/// </example>
		/// <example>
		/// This sample shows how an object can checked without using the error handling parameter and
		/// without message container
		/// <code>
		/// GlobalVariableSetUnitCollection collection = new GlobalVariableSetUnitCollection();
		/// MessageContainer messages = new MessageContainer();
		/// collection.CheckAdd(myobject, ErrorHandlingEnum.ReportMessageAndReturnFailIfFail, messages);
		/// if (messages.ContainsErrors())
		/// {
		/// 	MessageBox.Show("The object could not be added", "error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		/// }
		/// else
		/// {
		/// 	collection.BareAdd(myobject);
		/// }
		/// </code>
		/// </example>
		public bool CheckAdd(object item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = EntityList<T>.CheckCorrectType(item, errorHandling, messages);
			// The cast is reached only after the type check succeeded, because of the &&
			// short-circuit.
			result = result && CheckAdd((T)item, errorHandling, messages);
			return result;
		}


		/// <summary>
		/// The add-method for the projecttree. Adds the item without undo/redo support.
		/// </summary>
		/// <param name="item">bare item to be added</param>
		public void BareAdd(T item)
		{
			if (CheckAddListItem(item, ErrorHandlingEnum.ThrowExceptionIfFail))
				InternalAdd(item, true);
		}

		/// <summary>
		/// The add-bare method for the IInternalEntityList.
		/// </summary>
		/// <param name="item">bare item to be added</param>
		/// <exception cref="InvalidListItemException">The item wasn't an Entity object that belongs to this list.</exception>
		void IInternalEntityList.BareAdd(IEntityBase item)
		{
			if (item is T)
				BareAdd((T)item);
			else
				throw new InvalidListItemException(item);
		}

		/// <summary>
		/// Method to add a range of entity objects.
		/// </summary>
		/// <param name="list">a list of entity objetcs</param>
		public void AddRange(IEnumerable<T> list)
		{
			// Notifications are suppressed for the single adds and one AddItems event is raised at
			// the end.
			bool oldNotify = DoNotify;
			DoNotify = false;
			try
			{
				bool checkOK = true;
				// The sequence is enumerated twice, once for the checks and once for the adds, so
				// it must yield the same items both times.
				foreach (T t in list)
                {
					// In exception mode the first failing item throws before anything is added;
					// the all-or-nothing intent relies on that.
					checkOK &= CheckAddListItem(t, ErrorHandlingEnum.ThrowExceptionIfFail);
                }
				if (checkOK)
				{
					foreach (T t in list)
					{
						// Each item passes the same checks again inside Add-style logic only
						// through CheckAddListItem above; InternalAdd itself does no checks and
						// records one undo command per item.
						InternalAdd(t, false);
					}
				}
			}
			finally
			{
				DoNotify = oldNotify;
			}
			// The AddItems event is raised even when no item was added.
			NotifyListChanged(EntityListChangedEventArgs.AddItems(this, list));
		}
		#endregion

		#region AddNew
		/// <summary>
		/// This method creates a new entity object and sets the initial values.
		/// After that, CreateNewItem delegate is called to give creation access.
		/// After that the added object should be returned.
		/// </summary>
		/// <returns>the object which was added</returns>
		public T AddNew()
		{
			T result = CreateNew();
			if (result != null)
				Add(result);
			return result;
		}
		/// <summary>
		/// Method, which creates a new entity object. This method does <B>NOT</B>
		/// automatically added the entity object to the collection!
		/// </summary>
		/// <returns>Entity object of the kind of the collection content type</returns>
		public virtual T CreateNew()
		{
			// Without a CreateNewItem delegate this returns default(T), so AddNew then returns
			// null for reference types and adds nothing.
			if (CreateNewItem != null)
				return CreateNewItem();
			else
				return default(T);
		}
		#endregion

		#region Insert

		/// <summary>
		/// Real internal insert which notifies all list events
		/// Methods like <see cref="Insert">Insert</see> call internal insert.
		/// </summary>
		/// <param name="index">Position at which the item should be <seealso cref="Insert">inserted</seealso></param>
		/// <param name="item">Item which should be <seealso cref="Insert">inserted</seealso> into the list</param>
		protected internal virtual void InternalInsert(int index, T item)
		{
			// No undo command is created for inserts, unlike InternalAdd.
			EList.Insert(index, item);
			// Every item in the list is marked dirty, from index 0, because positions of the later
			// items change.
			UpdateMembersToDirty(0);
			NewEntityAdded(item);
			EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(this, index, item);
            if (EntityListOwner == null) NotifyListChanged(args);
		}

		/// <summary>
		/// Inserts an object in the collection
		/// </summary>
		/// <param name="index">index where object should be inserted </param>
		/// <param name="item">Item to be inserted in the collection</param>
		public void Insert(int index, T item)
		{
			if (EntityListOwner != null) { EntityListOwner.Insert(this, index, item); return; }
			if (CheckAddListItem(item, ErrorHandlingEnum.ThrowExceptionIfFail))
				InternalInsert(index, item);
		}

		/// <summary>
		/// This method will omit type checks, so this method becomes generic
		/// </summary>
		/// <param name="index">The index where the object should be inserted</param>
		/// <param name="item">The object which should be inserted</param>
		public void InsertWithoutTests(int index, object item)
		{
			InternalInsert(index, (T)item);
		}

		/// <summary>
		/// Checks whether or not an entity can be inserted into this collection
		/// </summary>
		/// <param name="index">Index position, where this entity object should be inserted</param>
		/// <param name="item">The entity object to add</param>
		/// <param name="errorHandling">structured error handling</param>
		/// <param name="messages">message container to report what went wrong</param>
		/// <returns>True if an entity meets all requirements to be inserted into the collection.</returns>
		public bool CheckInsert(int index, T item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return CheckAddListItem(item, errorHandling, messages);
		}

		/// <summary>
		/// Checks whether or not an entity can be inserted into this collection
		/// </summary>
		/// <param name="index">Index position, where this entity object should be inserted</param>
		/// <param name="item">The entity object to check</param>
		/// <param name="messages">Message container to report what went wrong.</param>
		/// <returns>True if an entity meets all requirements to be inserted into the collection.</returns>
		public bool CheckInsert(int index, T item, params EntityMessageContainer[] messages)
		{
			return CheckInsert(index, item, ErrorHandlingEnum.ReportMessageAndReturnFailIfFail, messages);
		}

		/// <summary>
		/// Inserts an object in the collection. No exception is thrown in case of not successful insert.
		/// </summary>
		/// <param name="index">index where object should be inserted</param>
		/// <param name="item">Item to be inserted in the collection</param>
		/// <param name="errorHandling">enumeration for structured error handling.</param>
		/// <param name="messages">message container to report what went wrong.</param>
		/// <returns>True if item has been inserted into the collection.</returns>
		public bool TryInsert(int index, T item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (CheckAddListItem(item, errorHandling, messages))
			{
				InternalInsert(index, item);
				return true;
			}
			return false;			
		}

		/// <summary>
		/// Inserts an object in the collection. No exception is thrown in case of not successful insert.
		/// </summary>
		/// <param name="index">index where object should be inserted</param>
		/// <param name="item">Item to be inserted in the collection</param>
		/// <param name="messages">Message container to report what went wrong.</param>
		/// <returns>True if item has been inserted into the collection</returns>
		public bool TryInsert(int index, T item, params EntityMessageContainer[] messages)
		{
			return TryInsert(index, item, ErrorHandlingEnum.ReportMessageAndReturnFailIfFail, messages);
		}
		#endregion

		#region Delete
		/// <summary>
		/// Checks if an item can be removed from the collection.
		/// </summary>
		/// <param name="item">Item to be checked for removal.</param>
		/// <param name="messages">Message container to report what went wrong.</param>
		/// <returns>True if if the item can be removed from the collection.</returns>
		public bool CheckRemove(T item, params EntityMessageContainer[] messages)
		{
			return CheckRemove(item, ErrorHandlingEnum.ReportMessageAndReturnFailIfFail, messages);
		}

		/// <summary>
		/// Checks if an object can be removed from the MDL entity object collection.
		/// </summary>
		/// <param name="item">the object to remove</param>
		/// <param name="errorHandling">structured error handling</param>
		/// <param name="messages">message container to report what went wrong</param>
		/// <returns>True if an object meets all requirements to be removed from the collection</returns>
		/// <example>
		/// This sample shows how an object can be checked if the error handling parameter was used
		/// <code>
		/// System.dataset.Variables.CheckRemove(item, ErrorHandlingEnum.ReportMessageAndReturnFailIfFail);
		/// </code>
		/// </example>
		/// <example>
		/// This sample shows how an object can checked without using the error handling parameter and
		/// without message container
		/// <code>
		/// GlobalVariableSetUnitCollection collection = new GlobalVariableSetUnitCollection();
		/// MessageContainer messages = new MessageContainer();
		/// collection.CheckRemove(myobject, ErrorHandlingEnum.ReportMessageAndReturnFailIfFail, messages);
		/// if (messages.ContainsErrors())
		/// {
		/// 	MessageBox.Show("The object could not be removed", "error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
		/// }
		/// else
		/// {
		/// 	collection.BareRemove(myobject);
		/// }
		/// </code>
		/// </example>
		public bool CheckRemove(object item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = EntityList<T>.CheckCorrectType(item, errorHandling, messages);
			result = result && CheckRemove((T)item, errorHandling, messages);
			return result;
		}

		/// <summary>
		/// Checks if an item can be removed from the collection.
		/// </summary>
		/// <param name="item">Item to be checked for removal.</param>
		/// <param name="errorHandling">enumeration for structured error handling.</param>
		/// <param name="messages">Message container to report what went wrong.</param>
		/// <returns>True if if the item can be removed from the collection.</returns>
		public bool CheckRemove(T item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return CheckRemoveListItem(item, true, errorHandling, messages);
		}

		/// <summary>
		/// Test for remove
		/// </summary>
		/// <param name="item">Item to be checked</param>
		/// <param name="includeDeleteChecks">If true the remove checks of the list listeners are used</param>
		/// <param name="errorHandling">enumeration for structured error handling</param>
		/// <param name="messages">Message container to report what went wrong.</param>
		private bool CheckRemoveListItem(T item, bool includeDeleteChecks, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// An item that is not in the list fails the remove check without any message being
			// reported, even in exception mode.
			bool result = Contains(item);

			if (result && additionalRemoveHandler != null)
			{
				foreach (CheckObjectHandler handler in additionalRemoveHandler)
					result = result && handler(item, errorHandling, messages);
			}

			if (result && internalListChangedListener != null)
			{
				if (includeDeleteChecks)
				{
					foreach (object o in internalListChangedListener)
					{
						if (o is IListItemRemovedCheckOwner)
						{
							IListItemRemovedCheckOwner remover = (IListItemRemovedCheckOwner)o;
							result = result && remover.CheckItemToBeRemoved(item, errorHandling, messages);
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Internal removal with bare argument, to avoid entries in the undo/redo protocol.
		/// </summary>
		/// <param name="item">Item, which should be removed</param>
		/// <param name="bare">Specifies if the delete is done bare (without undo/redo support).</param>
		protected virtual bool InternalRemove(T item, bool bare)
		{
			// The index is read before removal so the event can report where the item was.
			int oldIndex = IndexOf(item);
			if (EList.Remove(item))
			{
				UpdateMembersToDirty(0);
				RegisteredEntityRemoved(item);
				
				// register undo/redo
				if (!bare)
				{
					// Removing is undone by adding, so the undo entry recorded here is an add
					// command; it is only created when the item was really found and removed.
					EntityBase.UndoRedoWrapper.CreateListAddCommand(this, item);
				}
				EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(this, oldIndex, item);
				NotifyListChanged(args, bare);
				// Every successful removal marks the project dirty, bare or not.
				Project.IsProjectDirty = true;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Remove for internal use with bare access
		/// </summary>
		/// <param name="item">Item to be removed</param>
		/// <param name="bare">If true no undo/redo command is created</param>
		private bool Remove(T item, bool bare)
		{
			// The remove checks always run in exception mode, so Remove and BareRemove throw
			// instead of returning false when a check fails; false comes only from InternalRemove.
			return CheckRemove(item, ErrorHandlingEnum.ThrowExceptionIfFail) && InternalRemove(item, bare);
		}

		/// <summary>
		/// Removes an entity object from the collection. With undo support.
		/// </summary>
		/// <param name="item">The object to remove</param>
		public virtual bool Remove(T item)
		{
			if (EntityListOwner != null) return EntityListOwner.Remove(this, item);
			return Remove(item, false);
		}
		/// <summary>
		/// Removes an entity object from the collection. Without undo support!
		/// </summary>
		/// <param name="item">The object to remove</param>
		public bool BareRemove(T item)
		{
			return Remove(item, true);
		}

		/// <summary>
		/// The remove-bare method for the IInternalEntityList.
		/// </summary>
		/// <param name="item">bare item to be removed</param>
		bool IInternalEntityList.BareRemove(IEntityBase item)
		{
			if (item is T)
				return BareRemove((T)item);
			else
				throw new InvalidListItemException(item);
		}

		bool IInternalEntityList.RemoveFromEList(object item)
		{
			return item is T && EList.Remove((T)item);
		}

		void IInternalEntityList.AddToEList(object item)
		{
			EList.Add((T)item);
		}

		void IInternalEntityList.MoveInEList(int from, int to)
		{
			T item = EList[from];
			EList.RemoveAt(from);
			EList.Insert(to, item);
		}

		void IInternalEntityList.ClearEList()
		{
			EList.Clear();
		}

		/// <summary>
		/// Removes an entity object from the collection.
		/// </summary>
		/// <param name="index">The index position of the entity object to remove</param>
		/// <exception cref="ArgumentOutOfRangeException">The index is outside the bounds of the collection.</exception>
		/// <exception cref="InvalidListItemException">The entity object cannot be removed from the collection because
		/// of a dependency reason or the entity object does not exist in the collection.</exception>
		public virtual void RemoveAt(int index)
		{
			// The indexer throws ArgumentOutOfRangeException for an invalid index before any check
			// runs.
			T item = this[index];
			if (EntityListOwner != null) { EntityListOwner.Remove(this, item); return; }
			// we use the remove method above to get all checks.
			if (!Remove(item, false)) 
			{
				throw new InvalidListItemException(item);
			}
		}
		#endregion
		#region Replace

		/// <summary>
		/// This method does the replace of an entity.
		/// Methods like <see cref="this">Item</see> call internal replace.
		/// </summary>
		/// <param name="index">Position at which the item should be replaced.</param>
		/// <param name="item">Item which is to be replaced.</param>
		protected virtual void InternalReplace(int index, T item)
		{
			// Replacing records no undo command and does not mark items dirty.
			T toBeReplaced = EList[index];

			EList[index] = item;
			// Ownership moves after the slot is overwritten: the old item loses this list as
			// owner, the new item gains it.
			RegisteredEntityRemoved(toBeReplaced);
			NewEntityAdded(item);
            EntityListChangedEventArgs args = EntityListChangedEventArgs.ReplaceItem(this, index, item, toBeReplaced);
			NotifyListChanged(args);
		}
		/// <summary>
		/// Replaces an entity object with another entity objects.
		/// </summary>
		/// <param name="index">The index position of the entity object to replace</param>
		/// <returns>The entity object at the specified index position.</returns>
		public T this[int index]
		{
			get
			{
				return EList[index];
			}
			set
			{
				T toBeReplaced = EList[index];

				// The new value is checked for adding and the old item for removal; in exception
				// mode either failure throws, and the list is unchanged.
				if (CheckAddListItem(value, ErrorHandlingEnum.ThrowExceptionIfFail)
					&& CheckRemove(toBeReplaced, ErrorHandlingEnum.ThrowExceptionIfFail))
					InternalReplace(index, value);
			}
		}
		#endregion
		#region Checks
		public virtual bool TrueForAll(Predicate<T> match)
		{
			DoAssert.IfArgumentNull(match, "match");
			foreach (T el in EList)
			{
				if (!match(el)) return false;
			}
			return true;
		}
		#endregion
		#region Events
		/// <summary>
		/// With bare true only the GUI listChanged event fires; entity-owned handlers and
		/// IInternalListChangedListener objects are skipped. When DoNotify is false nothing fires
		/// at all.
		/// </summary>
		protected void NotifyListChanged(EntityListChangedEventArgs args, bool bare)
		{
			if (DoNotify)
			{
				if (bare)
				{
					if (listChanged != null)
						listChanged(this, args);
				}
				else
				{
					// Different to previous NotifyListChanged implementations we use internal list
					// changed here first due to correct update behaviour
					if (internalListChanged != null)
						internalListChanged(this, args);

					if (internalListChangedListener != null)
					{
						foreach (IInternalListChangedListener listener in internalListChangedListener)
							listener.ObservedListInternalChanged(this, args);
					}

					// Client side notification has to be the last call of this method!
					if (listChanged != null)
					{
						listChanged(this, args);
					}
				}
			}
		}

		protected void NotifyListChanged(EntityListChangedEventArgs args)
		{
			NotifyListChanged(args, false);
		}
		#endregion
		#region Move

		protected internal virtual bool InternalMove(int from, int to)
		{
			// A negative source index is not rejected here; it reaches the underlying list, which
			// throws.
			if (from >= this.Count || to < 0 || to >= this.Count)
				return false;

			// After RemoveAt the list is one shorter, so to equal to the new Count appends.
			// Example: 5 items, move 1 to 4 removes index 1, Count becomes 4, and the item is
			// appended at the end.
			T toBeMoved = EList[from];
			EList.RemoveAt(from);
			if (to == EList.Count)
				EList.Add(toBeMoved);
			else
				EList.Insert(to, toBeMoved);

			UpdateMembersToDirty(0);
			
			EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(this, from, to, toBeMoved);
			if (EntityListOwner == null) NotifyListChanged(args);
			return true;
		}

		public bool Move(int from, int to)
		{
			if (EntityListOwner != null) return EntityListOwner.Move(this, from, to);
			return InternalMove(from, to);
		}
		#endregion
		#region UpdateMembersToDirty
		/// <summary>
		/// Updates the items of this list to dirty begining at the give index
		/// </summary>
		/// <param name="beginAtIndex">Index of the first item to be marked dirty</param>
		private void UpdateMembersToDirty(int beginAtIndex)
		{
			for (int i = beginAtIndex; i < EList.Count; i++)
			{
				T item = EList[i];
				item.IsDirty = true;
			}
		}
		#endregion
		#region IEntityList Member
		public event ListChangedEventHandler GuiListChanged {
			add { listChanged += value; }
			remove { listChanged -= value; }
		}

		/// <summary>
		/// This list will inform the listener automatically by ObservedListInternalChanged calls, if a list item is added or removed
		/// Important:  the internalListChangedListener will be propertly informed, if the list is manipulated by the owner, otherwise the IsDirty property of an entity object will not be updated!
		/// </summary>
		/// <param name="listener">The listener to add</param>
		public void AddInternalListChangedListener(IInternalListChangedListener listener)
		{
			// A listener is registered at most once; removal of an unknown listener is ignored.
			if (internalListChangedListener == null)
				internalListChangedListener = new List<IInternalListChangedListener>();
			if (!internalListChangedListener.Contains(listener))
				internalListChangedListener.Add(listener);
		}
		/// <summary>
		/// The internalListChangedListener will not be informed anymore
		/// </summary>
		/// <param name="listener">The listener to remove</param>
		public void RemoveInternalListChangedListener(IInternalListChangedListener listener)
		{
			if (internalListChangedListener != null)
				internalListChangedListener.Remove(listener);
		}

		/// <summary>
		/// A handler for evnet changed will be informed by a list changed event, if the managed entities were changed (not it self!)
		/// If the handled object of the event is an entity object it means its an internal owner of an entity object registered it's handler.
		/// In this case the internalListChanged event is registered.
		/// If the handled object is a different object the handler is registered for the GUI notification,
		/// which is informed last.
		/// </summary>
		/// <remarks>Internal owners get the change informations earlier than the GUI.
		/// This is sometimes necessary, especially in the viewdocument.
		/// An client will inform the list for changes only and will be informed by the GUI listener.
		/// If an entity will manage list internaly and you want an evaluation of this managment (like the ViewDocument) an internal handling is needed.
		/// </remarks>
		public event ListChangedEventHandler ListChanged {
			// Handlers whose target object is an entity are routed to the internal event, every
			// other handler to the GUI event. Static handlers have a null Target and therefore
			// count as GUI handlers; removal uses the same test, so a handler must be removed with
			// the same target it was added with.
			add 
			{
				if (value.Target is IEntityBase)
					internalListChanged += value;
				else
					GuiListChanged += value;
			}
			remove
			{
				if (value.Target is IEntityBase)
					internalListChanged -= value;
				else
					GuiListChanged -= value;
			}
		}

		/// <summary>
		/// Determines if a <c>PropertyChangedEventHandler</c> is included in the list GuiListChanged event handler.
		/// </summary>
		/// <param name="handler">The <c>PropertyChangedEventHandler</c> to test for inclusion in the event handler.</param>
		/// <returns><c>true</c> if the <c>PropertyChangedEventHandler</c> is included in the GuiListChanged event handler; <c>false</c> otherwise.</returns>
		public bool IsIncludedInEventHandlerList(ListChangedEventHandler handler)
		{
			return IncludedInEventHandlerList(listChanged, handler);
		}
		
		[Obsolete("Use ListChanged instead", true)]
		public event ListChangedEventHandler InternalListChanged {
			add { internalListChanged += value; }
			remove { internalListChanged -= value; }
		}
		#endregion
		#region MoveTo
		/// <summary>
		/// Performs tests for a possible move/transfer of an entity object from this list to a new list.
		/// </summary>
		/// <param name="entity">The entity object to move</param>
		/// <param name="destinationList">The new destination list of the entity object</param>
		/// <param name="newIndex">The new index position of the entity object at the new destination list. If the argument is -1 the entity object will be added to the destination list.</param>
		/// <param name="messages">Message container to be filled with the test information: access often by appending new message container.</param>
		/// <returns>True, if the entity object can be transfered.</returns>
		public bool CheckMoveTo(T entity, EntityList<T> destinationList, int newIndex, params EntityMessageContainer[] messages)
		{
			return CheckMoveTo(entity, destinationList, newIndex, ErrorHandlingEnum.ReportMessageAndReturnFailIfFail, messages);
		}
		/// <summary>
		/// Performs tests for a possible move/transfer of an entity object from this list to a new list.
		/// </summary>
		/// <param name="entity">The entity object to move</param>
		/// <param name="destinationList">The new destination list of the entity object</param>
		/// <param name="newIndex">The new index position of the entity object at the new destination list.</param>
		/// <param name="errorHandling">structured error handling</param>
		/// <param name="messages">Message container to be filled with the test information: access often by appending new message container.</param>
		/// <returns>True, if the entity object can be transfered.</returns>
		public virtual bool CheckMoveTo(T entity, EntityList<T> destinationList, int newIndex, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// The destination's add checks run first; the source's remove checks run with
			// includeDeleteChecks false, so IListItemRemovedCheckOwner listeners are skipped
			// because the item is moved, not deleted.
			bool result = destinationList.CheckAddListItem(entity, errorHandling, messages);
			
			// we don't want to check the delete checks because we want to move, not to delete the item here
			result = result && CheckRemoveListItem(entity, false, errorHandling, messages);
			
			return result;
		}

		/// <summary>
		/// Performs tests for a possible move/transfer of an entity object from this list to a new list.
		/// </summary>
		/// <param name="entity">The entity object to move</param>
		/// <param name="destinationList">The new destination list of the entity object</param>
		/// <param name="messages">Message container to be filled with the test information: access often by appending new message container.</param>
		/// <returns>True, if the entity object can be transfered.</returns>
		public bool CheckMoveTo(T entity, EntityList<T> destinationList, params EntityMessageContainer[] messages)
		{
			return CheckMoveTo(entity, destinationList, -1, ErrorHandlingEnum.ReportMessageAndReturnFailIfFail, messages);
		}
		/// <summary>
		/// Performs tests for a possible move/transfer of an entity object from this list to a new list.
		/// </summary>
		/// <param name="entity">The entity object to move</param>
		/// <param name="destinationList">The new destination list of the entity object</param>
		/// <param name="errorHandling">structured error handling</param>
		/// <param name="messages">Message container to be filled with the test information: access often by appending new message container.</param>
		/// <returns>True, if the entity object can be transfered.</returns>
		public bool CheckMoveTo(T entity, EntityList<T> destinationList,  ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return CheckMoveTo(entity, destinationList, -1, errorHandling, messages);
		}
		
		/// <summary>
		/// Perfoms a move/transfer of an entity object from this list to a new list.
		/// </summary>
		/// <param name="entity">The entity object to move</param>
		/// <param name="destinationList">The new destination list of the entity object</param>
		/// <param name="newIndex">The new index position of the entity object at the new destination list. If the argument is -1 the entity object will be added to the destination list.</param>
		/// <returns>True, if the entity object has been transfered.</returns>
		/// <exception cref="InvalidListObjectException">This exception will be thrown if a possible move operation fails. Call <see cref="CheckMoveTo(T,EntityList{T},int,ErrorHandlingEnum,EntityMessageContainer[])"/> of
		/// <see cref="CheckMoveTo(T,EntityList{T},ErrorHandlingEnum,EntityMessageContainer[])"/> for tests.</exception>
		public bool MoveTo(T entity, EntityList<T> destinationList, int newIndex)
		{
			int oldIndex = IndexOf(entity);
			// The newIndex argument is not passed to the check, so CheckMoveTo runs with its
			// default of -1 whatever position is requested.
			if ((oldIndex >= 0) && CheckMoveTo(entity, destinationList, ErrorHandlingEnum.ThrowExceptionIfFail))
			{
				// Notification is switched off on both lists so the inner add, insert and remove
				// raise no events; a single moved-extern event on this list and an add or insert
				// event on the destination are sent afterwards instead.
				bool oldListNotify = this.DoNotify;
				DoNotify = false;

				bool oldDestListNotify = destinationList.DoNotify;
				destinationList.DoNotify = false;
				
				bool result = false;
				try
				{
					if (newIndex >= 0)
					{
						destinationList.InternalInsert(newIndex, entity);
					}
					else
					{
						// The destination is changed before the item is taken out of this list, so
						// for a moment the entity is in both lists.
						destinationList.InternalAdd(entity, false); 
					}
					// InternalRemove runs with bare false, so a remove undo command is recorded
					// for the source list as well as the add undo command recorded by the
					// destination's InternalAdd.
					result = InternalRemove(entity, false);
				}
				finally
				{
					DoNotify = oldListNotify;
					destinationList.DoNotify = oldDestListNotify;
				}
				if (result)
				{
					// The destination index is Count - 1, the last position, even when the item
					// was inserted at newIndex; only the follow-up InsertItem event carries
					// newIndex.
					EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(this, oldIndex, destinationList, destinationList.Count - 1, entity);
					NotifyListChanged(args);
					if (newIndex >= 0)
					{
						args = EntityListChangedEventArgs.InsertItem(destinationList, newIndex, entity);
					}
					else
					{
						args = EntityListChangedEventArgs.AddItem(destinationList, destinationList.IndexOf(entity), entity);
					}
					destinationList.NotifyListChanged(args);
					return true;
				}
				else
					return false;
			}
			else
				return false;
		}

		/// <summary>
		/// Perfoms a move/transfer of an entity object from this list to a new list.
		/// </summary>
		/// <param name="entity">The entity object to move</param>
		/// <param name="destinationList">The new destination list of the entity object</param>
		/// <returns>True, if the entity object has been transfered.</returns>
		/// <exception cref="InvalidListObjectException">This exception will be thrown if a possible move operation fails. Call <see cref="CheckMoveTo(T,EntityList{T},ErrorHandlingEnum,EntityMessageContainer[])"/> for tests.</exception>
		public bool MoveTo(T entity, EntityList<T> destinationList)
		{
			return MoveTo(entity, destinationList, -1);
		}

		/// <summary>
		/// Moves an entity from this list to another list.
		/// </summary>
		/// <param name="entity">The entity object to move</param>
		/// <param name="destinationList">The new destination list of the entity object</param>
		/// <returns>True, if the entity object has been transfered.</returns>
		public bool MoveTo(object entity, IEntityList destinationList)
		{
			// The runtime type of the entity must equal T exactly; subclasses of T are rejected
			// and false is returned.
			if (ContainsType(entity.GetType()))
			{
				T typeEntity = (T) entity;
				if (destinationList.ContainsType(entity.GetType()))
				{
					// The cast throws when the destination reports the type but is not an
					// EntityList<T>.
					EntityList<T> typeDestinationList = (EntityList<T>) destinationList;
					return MoveTo(typeEntity, typeDestinationList, -1);				
				}
			}
			return false;
		}
		/// <summary>
		/// Moves an entity from this list to another list at the given position.
		/// </summary>
		/// <param name="entity">The entity object to move</param>
		/// <param name="destinationList">The new destination list of the entity object</param>
		/// <param name="newIndex">The index position where the entity is to be inserted in the target list</param>
		/// <returns>True, if the entity object has been transfered.</returns>
		public bool MoveTo(object entity, IEntityList destinationList, int newIndex)
		{
			if (ContainsType(entity.GetType()))
			{
				T typeEntity = (T) entity;
				if (destinationList.ContainsType(entity.GetType()))
				{
					EntityList<T> typeDestinationList = (EntityList<T>) destinationList;
					return MoveTo(typeEntity, typeDestinationList, newIndex);				
				}
			}
			return false;
		}
		#endregion
		
		#region IList Members
		/// <summary>
		/// Gets the index position of an object
		/// </summary>
		/// <param name="item">the object to get index of</param>
		/// <returns>the index position of the given object</returns>
		public int IndexOf(T item)
		{
			return EList.IndexOf(item);
		}

		int IReadOnlyEntityList<T>.IndexOf(T item)
		{
			return IndexOf(item);
		}

		/// <summary>
		/// This method clears this collection.
		/// </summary>
		public virtual void Clear()
		{
			// call get for all sub classes.
			EList.GetEnumerator();
			// Snapshot taken before removal so the Cleared event can report every item that was in
			// the list; each RemoveAt(0) runs the full remove checks and throws
			// InvalidListItemException if any item refuses removal, leaving the list partly
			// cleared.
			List<T> before = new List<T>(EList);
			while(Count > 0)
			{
				RemoveAt(0);
			}
			NotifyListChanged(EntityListChangedEventArgs.Cleared(this, before));
		}
		/// <summary>
		/// Checks if this collection contains the given object
		/// </summary>
		/// <param name="item">entity object to find</param>
		/// <returns>true, if object is contained</returns>
		public virtual bool Contains(T item)
		{
			return EList.Contains(item);
		}

		bool ICollection<T>.IsReadOnly
		{
			get
			{
				return this.EList.IsReadOnly;
			}
		}

		/// <summary>
		/// Copies the content to another array at the given index
		/// </summary>
		/// <param name="array">array to fill</param>
		/// <param name="arrayIndex">starting index at the array</param>
		public virtual void CopyTo(T[] array, int arrayIndex)
		{
			EList.CopyTo(array, arrayIndex);
		}
		#endregion
		#region Sort
		/// <summary>
		/// Sorts this collection, a changelist event will be fired.
		/// </summary>
		public void Sort()
		{
			// Sorting uses the default comparer of T, so T must be comparable or Sort throws; no
			// undo command is recorded and items are not marked dirty.
			EList.GetEnumerator();
			List<T> newArray = new List<T>(EList);
			newArray.Sort();
			// The underlying list is cleared and refilled directly, so no ownership change, checks
			// or per-item events happen; only one Reorganized event is raised.
			EList.Clear();
			foreach (T item in newArray)
			{
				EList.Add(item);
			}
			NotifyListChanged(EntityListChangedEventArgs.Reorganized(this));
		}
		#endregion
		#region Construction / Initialization

		/// <summary>
		/// This initiales the list.
		/// </summary>
		private void Initialize()
		{
			// Only owner lists take their storage from the mapper pool; a null result, or no pool,
			// falls back to a plain List.
			if (registerAsOwnerList)
			{
				if (EntityBase.Pool != null)
				{
					this.eList = (IList<T>)EntityBase.Pool.GetCollection<T>(typeof(Wilson.ORMapper.ObjectList<T>), "noQuery");
					if (this.eList == null)
					{
						this.eList = new List<T>();
					}
				}
				else if (this.eList == null)
				{ 
					this.eList = new List<T>();
				}
			}
			else
			{
				this.eList = new List<T>();
			}
			// A mapper list is linked back to this EntityList so it can reach its wrapper.
			if (this.eList is Wilson.ORMapper.ObjectList<T>)
			{
				((Wilson.ORMapper.ObjectList<T>)this.EList).EntityList = this;
			}
		}

		/// <summary>
		/// This method initializes the list by copying an existing one (new and fill)
		/// </summary>
		/// <param name="source">The list to be copied</param>
		/// <param name="copyProtocol">Protocol used for the deep copy of the items</param>
		private void InitializeForDeepCopy(EntityList<T> source, ICopyProtocol copyProtocol)
		{
			// Initialize may return the source's pooled list; sharing would make the copy fill the
			// source, so a fresh list is used when they are the same.
			Initialize();
			source.EList.GetEnumerator();
			// InitializePrimitivesForCopy has already set eList to the source list, so this check
			// applies when Initialize kept it.
			if (eList == source.eList)
				eList = new List<T>();

			// Check handlers copied from the source are dropped, so the copy starts with no
			// additional add or remove checks.
			additionalAddHandler = null;
			additionalRemoveHandler = null;

			foreach (T item in source.EList)
			{
				// Entity items are deep-copied through the copy protocol and re-owned by this
				// list; cloneable items are cloned without ownership; any other item goes through
				// the full Add, with checks and an undo command.
				if (item is EntityBase)
				{
					object e = (object)item;
					EntityBase entityItem = ((EntityBase)e);
					T itemCopy = (T)entityItem.DeepCopy(copyProtocol);
					EList.Add(itemCopy);
					NewEntityAdded(itemCopy);
				}
				else if (item is ICloneable)
				{
					EList.Add((T)((ICloneable)item).Clone());
				}
				else
				{
					Add(item);
				}
			}
		}
		#endregion
		#region "non-generic" interfaces

		#region IList Member
		bool IList.IsFixedSize
		{
			get { return false; }
		}

		bool IList.IsReadOnly
		{
			get { return false; }
		}

		[Obsolete("Use void Add(T item) instead")]
		int IList.Add(object item)
		{
			// Objects that are not T bypass all checks, undo and events and go straight into the
			// underlying list.
			if (item is T)
			{
				Add((T)item);
				// Returns the first index of the item, which may be an earlier duplicate.
				return this.IndexOf((T)item);
			}
			else
				return ((IList)EList).Add(item);
		}

		[Obsolete("Use void Insert(int index, T item) instead")]
		void IList.Insert(int index, object item)
		{
			if (item is T)
			{
				Insert(index, (T)item);
			}
			else
				((IList)EList).Insert(index, item);
		}
		[Obsolete("Use bool Contains(T item) instead")]
		bool IList.Contains(object item)
		{
			if (item is T)
			{
				return Contains((T)item);
			}
			else
			{
				return ((IList)EList).Contains(item);
			}
		}

		[Obsolete("Use int IndexOf(T item) instead")]
		int IList.IndexOf(object item)
		{
			if (item is T)
			{
				return IndexOf((T)item);
			}
			else
				return ((IList)EList).IndexOf(item);
		}
		[Obsolete("Use int IndexOf(T item) instead")]
		int IReadOnlyBaseEntityList.IndexOf(object item)
		{
			if (item is T)
			{
				return IndexOf((T)item);
			}
			else
				return ((IList)EList).IndexOf(item);
		}

		[Obsolete("Use bool Remove(T item) instead")]
		void IList.Remove(object item)
		{
			if (item is T)
			{
				Remove((T)item);
			}
			else
				((IList)EList).Remove(item);
		}

		[Obsolete("Use T this[int index] instead")]
		object IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				// Values that are not T are written straight into the underlying list without
				// checks, ownership changes or events.
				if (value is T)
					this[index] = (T)value;
				else
					((IList)EList)[index] = value;
			}
		}
		#endregion
		#region ICollection Member

		bool ICollection.IsSynchronized
		{
			get { return ((ICollection)EList).IsSynchronized; }
		}

		object ICollection.SyncRoot
		{
			get { return ((ICollection)EList).SyncRoot; }
		}

		[Obsolete("Use void CopyTo(T[] array, int arrayIndex) instead")]
		void ICollection.CopyTo(Array array, int index)
		{
			((ICollection)EList).CopyTo(array, index);
		}
		#endregion
		#endregion
		#region IEntityList Member
		/// <summary>
		/// returns the number of contained entity objects
		/// </summary>
		public virtual int Count
		{
			get { return EList.Count; }
		}

		public virtual bool IsLoaded
		{
			// Plain lists count as always loaded; only a mapper list can report not loaded.
			get { return !(EList is Wilson.ORMapper.ObjectList<T>) || ((Wilson.ORMapper.ObjectList<T>)(EList)).IsLoaded; }
			set
			{
				// Setting false does nothing; setting true re-registers ownership for every item
				// and then tells the loaded listeners.
				if (value)
				{
					foreach (T entity in this)
					{
						NewEntityAdded(entity);
					}
					FireListLoadedEvent();
				}
			}
		}

		protected virtual void FireListLoadedEvent()
		{
			if (listLoadedListener != null)
				foreach (IListLoadedListener listener in listLoadedListener)
					listener.ObservedListLoaded(this);
		}
		#endregion

		public virtual IEnumerator<T> GetEnumerator()
		{
			// Sometimes we need to call Get of subclasses first.
			EList.GetEnumerator();
			return EList.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			// Sometimes we need to call Get of subclasses first.
			EList.GetEnumerator();
			return EList.GetEnumerator();
		}
		#region ToString
		public override string ToString()
		{
			return EList.ToString();
		}
		#endregion
		#region additional checks

		public virtual bool IsCorrectListForItem(T item)
		{
			// For an interface T any implementing item fits; for a class T only the exact type
			// fits, so subclasses are rejected. A null item throws for a class T.
			if (typeof(T).IsInterface)
				return typeof(T).IsInstanceOfType(item);

			return (typeof(T) == item.GetType());
		}

		public virtual bool IsCorrectListForItem(object item)
		{
			return (item is T && IsCorrectListForItem((T)item));
		}

		#endregion

		// A dirty hack to detect collections that contain stuff that hasn't been
		// copied shallow (e.g. Strings and such stuff) ...
		public virtual void ShallowCopyOfChilds()
		{
			// First copy all references to new ones (this will reset the IsShallowCopyDirty()-Flag too
			for (int i = 0; i < Count; i++)
			{
				// Each item is replaced in place by its shallow copy without checks, ownership
				// changes or undo.
				EList[i] = (T)EList[i].ShallowCopy();
			}
			NotifyListChanged(EntityListChangedEventArgs.Reorganized(this));
			// OK, certain property setting in the above lines marks the new object dirty too ...
			for (int i = 0; i < Count; i++)
			{
				if (EList[i] is EntityBase)
					((EntityBase)(object)EList[i]).IsShallowCopyDirty = false;
			}
		}

		#region For The Wilson ORMapper
		/// <summary>
		/// We need to set the EList because we can't set this protected field, we will use this method 
		/// to read or write lists (IList implementation) from and to a database
		/// </summary>
		/// <param name="newList">a new list to set; type is IList<T></param>
		public virtual void SetIList(IList<T> newList)
		{ 
			// Remove all contents from the list and then add the items from new list 
			Clear();
			AddRange(newList);
		}

		public virtual void SetIList(object newList)
		{
			// The cast throws when newList is not null and not a mapper ObjectList; a null value
			// leaves the list without storage.
			this.eList = (Wilson.ORMapper.ObjectList<T>)newList;
			if (this.eList != null)
			{
				((Wilson.ORMapper.ObjectList<T>)this.EList).EntityList = this;
			}

		}
		#endregion


		#region UnloadEntityList
		public void UnloadEntityList()
		{
			// Only loaded lists unload, so a list whose mapper contents were never read does not
			// trigger loading here.
			if (IsLoaded)
			{
				foreach (T item in this)
				{
					if (item != null)
						item.UnloadEntity();
				}

				if (EList is Wilson.ORMapper.Internals.torneTec.IUnload)
					((Wilson.ORMapper.Internals.torneTec.IUnload)EList).Unload();
			}
		}
		#endregion

		#region Copy - Constructor
		/// <summary>
		/// Constructor used to copy
		/// </summary>
		/// <param name="source">EntirtyList to be copied</param>
		/// <param name="copyKind">Kind of the copy</param>
		/// <param name="copyProtocol">Protpocol to be used to copy</param>
		protected EntityList(EntityList<T> source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			// Both copy kinds first copy the fields from the source, including the shared eList
			// reference, and then replace the storage with their own list.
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
					string ex = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(ex);
			}
		}
		#endregion

		#region EntityBase

		/// <summary>
		/// Performs a deep copy of an entity
		/// </summary>
		/// <param name="copyProtocol">The object to perform the deep copy</param>
		/// <returns>Deep copy of an EntityList</returns>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// The protocol maps already-copied objects to their copies, so shared or cyclic
			// references produce one copy each.
			if (copyProtocol.Contains(this))
				return copyProtocol[this];

			EntityList<T> newObject = new EntityList<T>(this, CopyKind.DeepCopy, copyProtocol);
			newObject.InitializeByORMapper();
			return newObject;
		}

		#endregion

		/// <summary>
		/// This IList is the internal collection of items. This has NO values at construction.
		/// This collection has to be filled.
		/// </summary>
		public IList<T> EList
		{
			get { return GetEList(); }
		}
		private IList<T> GetEList()
		{
			return eList;
		}

		private void InitializeByConstructor()
		{
			Initialize();
			// Only the exact EntityList<T> type runs this here, so subclasses are left to run it
			// themselves after their own setup.
			if (this.GetType() == typeof(EntityList<T>)) InitializeSubsettedRolls();
		}

		/// <summary>
		/// This method initializes the differnt values of a primitive kind (which are not objects) to the copy.
		/// </summary>
		/// <param name="source">Initializes this list</param>
		private void InitializePrimitivesForCopy(EntityList<T> source)
		{
			// The handler lists are shared with the source, not copied; both copy kinds then reset
			// them to null.
			additionalAddHandler = source.additionalAddHandler;
			additionalRemoveHandler = source.additionalRemoveHandler;
			createNewItem = source.createNewItem;
			eList = source.eList;
			registerAsOwnerList = source.registerAsOwnerList;
		}

		#region ShallowCopy

		/// <summary>
		/// Performs a shallow copy
		/// </summary>
		/// <returns>Shallow copy of EntityList</returns>
		public override object ShallowCopy()
		{
			EntityList<T> newObject = new EntityList<T>(this, CopyKind.ShallowCopy, null);
			newObject.InitializeByORMapper();
			return newObject;
		}

		#endregion

	}
}
