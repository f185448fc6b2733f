using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Properties;
using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Collections
{
  /// <summary>
  /// Lists that are used as parts of composite entities must implement this interface. By implementing this interface
  /// a list is an EntityFoundation list that is connected to an owner.
  /// </summary>
  [Serializable]
  public class OwnedEntityList : UnionEntityList<HierarchicallyEntity>, IOwnedEntitiesList
  {
    private HierarchicallyEntity owner;

    /// <summary>
    /// Creates a new instance of this type.
    /// </summary>
    /// <param name="owner">The entity that owns this list.</param>
    public OwnedEntityList(HierarchicallyEntity owner)
    {
      // A list always has an owner, because owner logic everywhere dereferences it.
      DoAssert.IfArgumentNull(owner, "owner");
      this.owner = owner;
    }

    /// <summary>
    /// Gets the entity that owns this list.
    /// </summary>
    public HierarchicallyEntity Owner
    {
      get { return owner; }

      internal set { owner = value; }
    }

    #region Business checks

    /// <summary>
    /// Check so the add of an entity to the list can be performed.
    /// </summary>
    /// <param name="itemObject">The object to be added to the list.</param>
    /// <param name="errorHandling">defines the error handling</param>
    /// <param name="messages">an empty list that gets filled with all failed rules and there failed state</param>
    /// <returns>True if the business rules succeed, the result of the rules otherweise</returns>
    private bool CheckInternalAddListItem(object itemObject, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      var item = (HierarchicallyEntity)itemObject;

      bool result = true;

      if (!CheckUniqueID(item))
      {
        // In Assert mode a duplicate Id throws. The other modes record a message and return the
        // rule result.
        if (errorHandling == ErrorHandlingEnum.Assert)
        {
          throw new InvalidListItemException(item);
        }
        else
        {
          result &= DoErrorHandlingAdd(item, EntityFoundationProperties.EntityFoundationResources.CheckInternalAddListItemErrorMessage, null, errorHandling, messages);
        }
      }

      return result;
    }

    /// <summary>
    /// Check so that an item can be added or removed.
    /// </summary>
    /// <param name="itemObject">The item to be added/removed.</param>
    /// <param name="errorHandling">how errors will be handled</param>
    /// <param name="messages">the failed rules</param>
    /// <returns>true if the item can be added or removed.</returns>
    private bool CheckLockedListItem(object itemObject, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result;

      var item = (HierarchicallyEntity)itemObject;
      // Whether an item can be added or removed depends only on the owner being writeable.
      result = Owner.CheckIsWriteable(errorHandling, messages);
      return result;
    }

    /// <summary>
    /// add ToBeAdded- and ToBeRemoved-Checks to the list of check methods.
    /// Overriding classes of this class should override this method and call the base implementation.
    /// </summary>
    /// <seealso cref="CheckItemToBeAdded"/>
    /// <seealso cref="CheckItemToBeRemoved"/>
    protected override void AddCheckMethods(IEntityList list)
    {
      base.AddCheckMethods(list);
    }

    #endregion

    #region IOwnedEntityList Member

    #region Owner Handling

    /// <summary>
    /// Overwridden method to set the owner after managed FrameWork dependend assignments of owner of the list to the list (deserialization).
    /// </summary>
    /// <param name="list">the list that was added.</param>
    protected override void InternalRegisterEntityListAdded(IEntityList list)
    {
      // Sublists attached later, for example on deserialization, get the owner pushed into them.
      // Namespace-aware sublists also get it as their namespace.
      if (list is IOwnerRelevantEntityList)
      {
        ((IOwnerRelevantEntityList)list).InternalSetOwner(Owner);
      }
      if (Owner is Namespace &&
        list is INamespaceRelevantEntityList)
      {
        ((INamespaceRelevantEntityList)list).InternalSetNamespace((Namespace)Owner);
      }
      base.InternalRegisterEntityListAdded(list);
    }

    #region Register single entities

    /// <summary>
    /// Only owned entities can have an owner. The owner is set each time the object
    /// is added to a list.
    /// </summary>
    /// <param name="item">the entity that has been added to the list</param>
    protected override void RegisteredEntityAdded(HierarchicallyEntity item)
    {
      base.RegisteredEntityAdded(item);
      // In register mode only a missing owner is filled in. Outside it, the owner is always set to
      // this list's owner.
      if (RegisterMode)
      {
        if (item.Owner == null && item.Owner != Owner)
        {
          item.SetOwner(Owner);
        }
      }
      else
      {
        if (item.Owner != Owner)
        {
          item.SetOwner(Owner);
        }
        // A copied item added under an owner the pool tracks is made persistent too.
        if (Pool != null && item.IsCopied && Pool.IsObjectTracked(Owner))
        {
          item.MakeEntityPersistent();
        }
        // Children added under a shallow-copied owner are marked as shallow copies and dirty.
        if (Owner.IsShallowCopied)
        {
          item.IsShallowCopied = true;
          item.IsShallowCopyDirty = true;
        }
      }
    }

    /// <summary>
    /// When an owned entity is removed from a list, it should be
    /// deleted. This deletion is done if the entity is recorded as the owner.
    /// </summary>
    /// <param name="item">the entity that has been added to the list</param>
    protected override void RegisteredEntityRemoved(HierarchicallyEntity item)
    {
      base.RegisteredEntityRemoved(item);
      // Only children owned through this list are deleted. Items referenced here but owned
      // elsewhere survive removal.
      if (item.Owner == Owner)
      {
        item.Delete();
      }
      // Any removal under a shallow-copied owner marks that owner as dirty.
      if (Owner.IsShallowCopied)
      {
        Owner.IsShallowCopyDirty = true;
      }
    }

    /// <summary>
    /// When an owned entity is moved within a list, it will be
    /// inserted at a new position. A change of the owner is not done.
    /// </summary>
    /// <param name="item">the entity that has been added to the list</param>
    protected override void RegisteredEntityMoved(HierarchicallyEntity item)
    {
      base.RegisteredEntityMoved(item);
      if (item.Owner != Owner)
      {
        item.SetOwner(Owner);
      }
    }

    /// <summary>
    /// Extern moves of individual items will cause changes of the owners.
    /// </summary>
    /// <param name="item">the entity that has been moved within the owners list.</param>
    protected override void RegisteredEntityMovedExtern(HierarchicallyEntity item)
    {
      base.RegisteredEntityMovedExtern(item);
    }

    #endregion

    #endregion

    #endregion

    #region Check methods

    /// <summary>
    /// Checks a given entity for uniqueness of his id within the current list.
    /// </summary>
    /// <param name="entity">the entity to check</param>
    /// <returns>true if the id is unique within the current list</returns>
    public bool CheckUniqueID(HierarchicallyEntity entity)
    {
      if (entity is IIdentifiable)
      {
        foreach (var it in this)
        {
          // The entity itself is skipped, so an item already in the list does not clash with
          // itself. Entities without an Id always pass.
          if (it is IIdentifiable && it != entity && ((IIdentifiable)it).Id == ((IIdentifiable)entity).Id)
          {
            return false;
          }
        }
      }
      return true;
    }

    #endregion

    #region Copy methods

    private void InitializeForDeepCopy(OwnedEntityList source, ICopyProtocol copyProtocol)
    {
      // The owner is mapped through the protocol, so the copy points at the copied owner, not the
      // source owner.
      owner = (HierarchicallyEntity)copyProtocol[source.owner];
    }
    #endregion

    #region IEntityBase Member

    /// <summary>
    /// Deletes all entities in the list. All owned entities are deleted on deletion of the owner.
    /// </summary>
    public override void Delete()
    {
      // The snapshot lets each child's Delete change this list without breaking the loop. A Stack
      // built from the list enumerates in reverse, so the last child is deleted first.
      Stack<HierarchicallyEntity> removedList = new Stack<HierarchicallyEntity>(this);
      foreach (HierarchicallyEntity entity in removedList)
      {
        if (entity != null && entity.Owner == Owner)
        {
          entity.Delete();
        }
      }
      base.Delete();
    }

    /// <summary>
    /// Business check before the item will be deleted.
    /// </summary>
    /// <param name="errorHandling">defines the error handling</param>
    /// <param name="messages">an empty list that gets filled with all failed rules and there failed state</param>
    /// <returns>True if the business rules succeed, the result of the rules otherweise</returns>
    public override bool CheckDelete(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool result = base.CheckDelete(errorHandling, messages);

      foreach (HierarchicallyEntity entity in this)
      {
        if (entity != null)
        {
          if (entity.Owner == Owner)
          {
            // The && stops checking further children once one has failed.
            result = result && entity.CheckDelete(errorHandling, messages);
          }
          else if (entity.Owner is Identifiable && owner is Identifiable && ((Identifiable)entity.Owner).Id == ((Identifiable)Owner).Id)
          {
            result = result && entity.CheckDelete(errorHandling, messages);
          }
        }
      }

      return result;
    }

    /// <summary>
    /// Updates the primitive attributes of this list. Moves the content of a given "sourceEntity" to this
    /// list.
    /// </summary>
    /// <param name="sourceEntity">the entity that serves as the data source to update this list with</param>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      // Updating from itself, or from a list of another type, changes nothing.
      if (this == sourceEntity)
      {
        return;
      }

      if (!(sourceEntity is OwnedEntityList))
      {
        return;
      }

      OwnedEntityList source = sourceEntity as OwnedEntityList;

      base.ShallowEntityUpdate(source);
      InitializePrimitivesForCopy(source);
      MergeLists(source.EntityLists);
    }

    /// <summary>
    /// A null left side never matches. Otherwise equality is decided by AreDeepUpdateIdentically,
    /// not by reference.
    /// </summary>
    private static bool CheckIdentity(Identifiable left, Identifiable right)
    {
      if (left == null)
      {
        return false;
      }

      return left.AreDeepUpdateIdentically(right);
    }

    private static void MergeList(HierarchicallyEntity targetOwner, IEntityList target, IEntityList source, Dictionary<Identifiable, IEntityList> toRemove, Dictionary<Identifiable, KeyValuePair<IEntityList, int>> toAdd)
    {
      if (target == source)
      {
        return;
      }

      // The target's children are shallow-copied only when the owner is a shallow copy and the
      // target's first child is not. The source must also be empty or hold shallow copies. The
      // first element stands for the whole list.
      bool needShallowCopyOfChilds = targetOwner.IsShallowCopied;
      needShallowCopyOfChilds = needShallowCopyOfChilds && target.Count > 0;
      needShallowCopyOfChilds = needShallowCopyOfChilds && target[0] is EntityBase;
      needShallowCopyOfChilds = needShallowCopyOfChilds && !((EntityBase)target[0]).IsShallowCopied;

      if (needShallowCopyOfChilds)
      {
        if ((source.Count > 0 && source[0] is EntityBase && ((EntityBase)source[0]).IsShallowCopied) || source.Count == 0)
        {
          target.ShallowCopyOfChilds();
        }
      }

      List<Identifiable> touched = new List<Identifiable>();

      EntityBase eTarget = target as EntityBase;
      EntityBase eSource = source as EntityBase;

      if (eTarget == null || eSource == null)
      {
        // Reordering needs the DoNotify switch on EntityBase. Lists that are not EntityBase stop
        // here after the shallow-copy step.
        return;
      }

      bool targetDoNotify = eTarget.DoNotify;

      // Order is enforced only when both lists are ordered lists. Otherwise the existing order is
      // kept.
      bool enforceOrder = source is IOrderedEntityList && target is IOrderedEntityList;

      foreach (Identifiable item in target)
      {
        var itemFound = false;

        foreach (Identifiable entity in source)
        {
          if (CheckIdentity(entity, item))
          {
            if (!touched.Contains(entity))
            {
              touched.Add(entity);
            }

            itemFound = true;
            break;
          }
        }

        // An item already queued by another sublist is not queued again.
        if (!itemFound && !toRemove.ContainsKey(item))
        {
          toRemove.Add(item, target);
        }
      }

      // move identified items to the end of the list
      foreach (var item in toRemove.Keys)
      {
        if (target.Contains(item))
        {
          // Notification is off only while the item is taken out and put back, so the move is not
          // reported as a removal and an add. It is then restored to the value captured before the
          // loop.
          eTarget.DoNotify = false;
          target.RemoveAt(target.IndexOf(item));
          target.AddWithoutTests(item);
          eTarget.DoNotify = targetDoNotify;
        }
      }

      // create missing items

      foreach (Identifiable item in source)
      {
        if (!touched.Contains(item))
        {
          // The first sublist that misses an item decides where it is inserted.
          if (!toAdd.ContainsKey(item))
          {
            var item1 = new KeyValuePair<IEntityList, int>(target, source.IndexOf(item));
            toAdd.Add(item, item1);
          }
        }
        else
        {
          if (enforceOrder)
          {
            eTarget.DoNotify = false;

            int i = touched.IndexOf(item);
            // The target index is capped at the last matched position. Example: with 3 matched
            // items and the item at source index 5, newIndex is min(5, 2) = 2, which keeps the
            // index inside the matched block at the front of the target.
            int newIndex = source.IndexOf(item) < (touched.Count - 1) ? source.IndexOf(item) : (touched.Count - 1);

            // The matched item at position i is moved to newIndex in both target and touched, so
            // the two lists stay aligned position by position for later items.
            if (i != newIndex)
            {
              var itemIndex = target[i] as Identifiable;
              var entityIndex = touched[i];

              target.RemoveAt(i);
              touched.RemoveAt(i);

              target.InsertWithoutTests(newIndex, itemIndex);
              touched.Insert(newIndex, entityIndex);
            }

            eTarget.DoNotify = targetDoNotify;
          }
        }
      }
    }

    private static bool CheckContainsIdentical(List<Identifiable> list, Identifiable inSource)
    {
      if (inSource != null)
      {
        foreach (Identifiable entity in list)
        {
          if (entity.AreDeepUpdateIdentically(inSource))
          {
            return true;
          }
        }
      }

      return false;
    }

    private static void UpdateListContents(HierarchicallyEntity targetOwner, IEntityList target, IEntityList source, IUpdateProtocol protocol)
    {
      // The shallow-copy step mirrors the one in MergeList but needs a non-empty source of shallow
      // copies.
      if (targetOwner.IsShallowCopied)
      {
        if (source.Count > 0 && source[0] is EntityBase && ((EntityBase)source[0]).IsShallowCopied)
        {
          if (target.Count > 0 && target[0] is EntityBase && !((EntityBase)target[0]).IsShallowCopied)
          {
            target.ShallowCopyOfChilds();
          }
        }
      }

      foreach (Identifiable entity in source)
      {
        foreach (Identifiable it in target)
        {
          if (CheckIdentity(entity, it))
          {
            // Each source item updates the first identical target item. Source items without a
            // partner are ignored here.
            it.DeepUpdateWithProtocol(entity, protocol);
            break;
          }
        }
      }
    }

    /// <summary>
    /// toRemove and toAdd are shared across all sublists. An item that left one sublist and appears
    /// in another is then found in both and moved with MoveTo instead of being deleted and
    /// recreated.
    /// </summary>
    private void MergeLists(List<IEntityList> sourceLists)
    {
      var toRemove = new Dictionary<Identifiable, IEntityList>();
      var toAdd = new Dictionary<Identifiable, KeyValuePair<IEntityList, int>>();
      var touched = new List<Identifiable>();

      for (var i = 0; i < EntityLists.Count; i++)
      {
        // Sublists are paired by position when the types agree. Otherwise the first source sublist
        // of the same type is used. A target sublist with no same-typed source sublist is left
        // untouched.
        if (i < sourceLists.Count && EntityLists[i].GetType() == sourceLists[i].GetType())
        {
          if (EntityLists[i].Count > 0 || sourceLists[i].Count > 0)
          {
            MergeList(Owner, EntityLists[i], sourceLists[i], toRemove, toAdd);
          }
        }
        else
        {
          var found = -1;
          var success = false;

          // This is a linear search from index 0. Example: with 4 source sublists it checks
          // indices 0 to 3 and stops at the first type match.
          while (found < (sourceLists.Count - 1) && !success)
          {
            found++;
            if (EntityLists[i].GetType() == sourceLists[found].GetType())
            {
              success = true;
            }
          }

          if (success)
          {
            if (EntityLists[i].Count > 0 || sourceLists[found].Count > 0)
            {
              MergeList(Owner, EntityLists[i], sourceLists[found], toRemove, toAdd);
            }
          }
        }
      }

      // move or insert missing items
      foreach (Identifiable item in toAdd.Keys)
      {
        // Events are detached before the item is placed, so the placement raises no item events.
        item.UnregisterEvents();
        var found = false;
        foreach (Identifiable touchedItem in toRemove.Keys)
        {
          // An add whose identical partner is waiting for removal is done as a move. That keeps
          // the existing instance and its references.
          if (CheckIdentity(touchedItem, item))
          {
            toRemove[touchedItem].MoveTo(touchedItem, toAdd[item].Key, toAdd[item].Value);
            touched.Add(touchedItem);
            found = true;
            break;
          }
        }
        if (!found)
        {
          var temp = toAdd[item];
          var target = temp.Key;
          var index = toAdd[item].Value;
          item.IncludedInList = target;

          // A recorded source index past the current end of the target is turned into an append.
          if (index < target.Count)
          {
            target.InsertWithoutTests(index, item);
          }
          else
          {
            target.AddWithoutTests(item);
          }
        }
      }

      foreach (var item in toRemove.Keys)
      {
        // Only pending removals that were not used as a move partner are removed.
        if (!touched.Contains(item))
        {
          toRemove[item].Remove(item);
        }
      }
    }

      private void UpdateListsContents(List<IEntityList> sourceLists, IUpdateProtocol protocol)
    {
      for (var i = 0; i < EntityLists.Count; i++)
      {
        if (i < sourceLists.Count && EntityLists[i].GetType() == sourceLists[i].GetType())
        {
          if (EntityLists[i].Count > 0 || sourceLists[i].Count > 0)
          {
            UpdateListContents(Owner, EntityLists[i], sourceLists[i], protocol);
          }
        }
        else
        {
          var found = -1;
          var success = false;

          while (found < (sourceLists.Count - 1) && !success)
          {
            found++;
            if (EntityLists[i].GetType() == sourceLists[found].GetType())
            {
              success = true;
            }
          }

          if (success)
          {
            if (EntityLists[i].Count > 0 || sourceLists[found].Count > 0)
            {
              UpdateListContents(Owner, EntityLists[i], sourceLists[found], protocol);
            }
          }
        }
      }
    }

    /// <summary>
    /// The order matters. First the list structure is merged, then matched children are updated in
    /// place, then reference properties are rebound against the merged result.
    /// </summary>
    internal override void DeepUpdateWithProtocol(EntityBase sourceEntity, IUpdateProtocol protocol)
    {
      if (this != sourceEntity)
      {
        base.DeepUpdateWithProtocol(sourceEntity, protocol);

        var source = sourceEntity as OwnedEntityList;

        MergeLists(source.EntityLists);
        UpdateListsContents(source.EntityLists, protocol);
        UpdateOwnedEntities(source, protocol);
      }
    }

    private IEntityBase FindIdenticalEntity(HierarchicallyEntity parent, string propertyName, OwnedEntityList sourceList)
    {
      foreach (var info in sourceList.LeafEntities)
      {
        // The match uses only the parent's type and the property name, not parent identity. The
        // first hit is returned.
        if (parent.GetType() == info.Parent.GetType() && info.PropertyName.Equals(propertyName))
        {
          return info.Entity;
        }
      }
      return null;
    }

    private void UpdateOwnedEntity(HierarchicallyEntity oldParent, string propertyName, IEntityBase oldEntity, IEntityBase newEntity)
    {
      Type parentType = oldParent.GetType();
      PropertyInfo propInfo = parentType.GetProperty(propertyName);
      // When the property is missing or read-only, a field of that name is looked up instead. The
      // lookup ignores case, includes non-public fields and walks the base types. When neither
      // exists, the missing member is reported through DoAssert.
      if (propInfo == null || !propInfo.CanWrite)
      {
        FieldInfo fieldInfo = RecursiveGetField(parentType, propertyName);
        if (fieldInfo != null)
        {
          fieldInfo.SetValue(oldParent, newEntity);
        }
        else
        {
          DoAssert.IfArgumentNull(propInfo, "property");
        }
      }
      else
      {
        propInfo.SetValue(oldParent, newEntity, null);
      }

      // The stored property value and the union's entity record are updated together, so they do
      // not disagree.
      SetPropertyEntity(oldParent, propertyName, newEntity);

      if (oldEntity != null)
      {
        if (newEntity != null)
        {
          // The new entity takes the old one's slot, which keeps its position. A null new entity
          // removes the old one.
          int index = EntityList.IndexOf(oldEntity);
          if (index >= 0)
          {
            EntityList[index] = newEntity;
          }
        }
        else
        {
          EntityList.Remove(oldEntity);
        }
      }
    }

    /// <summary>
    /// The loop stops at the first declaring type or at the top of the hierarchy, where it returns
    /// null.
    /// </summary>
    private FieldInfo RecursiveGetField(Type type, string propertyName)
    {
      FieldInfo result = null;
      BindingFlags flags =
        BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.IgnoreCase;
      do
      {
        result = type.GetField(propertyName, flags);
        if (result == null)
        {
          type = type.BaseType;
        }
      }
      while (result == null && type != null);

      return result;
    }

    /// <summary>
    /// When entities of the list are created during a shallowCopy, the owner is not available for them. This is
    /// usually set when the objectWasRead Event is send. In the case of using/retrieving parts of a list loaded originally from DB, the event isn't raised
    /// as the shallow copy is only held in memory. The missing owner has to be set afterwards.
    /// </summary>
    internal void ShallowCopyOwnerUpdate()
    {
      HierarchicallyEntity item;
      HierarchicallyEntity parent;
      foreach (UnionEntityList<IEntityBase>.EntityIDInformation entityInfo in LeafEntities)
      {
        item = entityInfo.Entity as HierarchicallyEntity;
        parent = entityInfo.Parent;
        // Leaf entities get their recorded parent as owner and copy its shallow flag. Entries of
        // the sublists get this list's owner.
        if (item != null && parent != null && item.Owner != entityInfo.Parent)
        {
          item.SetOwner(parent);
          item.IsShallowCopied = parent.IsShallowCopied;
        }
      }
      foreach (IEntityList subList in EntityLists)
      {
        foreach (object toSet in subList)
        {
          if (toSet is HierarchicallyEntity)
          {
            ((HierarchicallyEntity)toSet).SetOwner(Owner);
            ((HierarchicallyEntity)toSet).IsShallowCopied = Owner.IsShallowCopied;
          }
        }
      }
    }

    /// <summary>
    /// Some references to entities might have changed during a deep update. This method takes care of updates of the properties.
    /// </summary>
    /// <param name="sourceList">The list whose content will be used to update this list.</param>
    /// <param name="protocol">The update protocol to use.</param>
    private void UpdateOwnedEntities(OwnedEntityList sourceList, IUpdateProtocol protocol)
    {
      if (sourceList == null)
      {
        return;
      }

      List<DeepUpdateInformation> toUpdate = new List<DeepUpdateInformation>();
      foreach (var entityInfo in LeafEntities)
      {
        var foundEntity = FindIdenticalEntity(entityInfo.Parent, entityInfo.PropertyName, sourceList);

        var newValue = entityInfo.Entity;

        // The PackageGroupReference property is never replaced or deep-updated here.
        if (foundEntity != newValue && entityInfo.PropertyName != "PackageGroupReference")
        {
          // When both values exist and have the same type, the existing object is updated in
          // place. Every other difference is recorded and applied only after the scan, so the
          // replacements do not change what the scan walks.
          if (newValue != null && foundEntity != null && foundEntity.GetType().Equals(newValue.GetType()))
          {
            ((EntityBase)newValue).DeepUpdateWithProtocol((EntityBase)foundEntity, protocol);
          }
          else
          {
            toUpdate.Add(new DeepUpdateInformation(entityInfo.Parent, entityInfo.PropertyName, newValue, foundEntity));
          }
        }
      }

      foreach (DeepUpdateInformation entityPair in toUpdate)
      {
        UpdateOwnedEntity(entityPair.OldParent, entityPair.PropertyName, entityPair.OldEntity, entityPair.NewEntity);
        // Each replacement is recorded as a pair in the protocol, next to the replacement itself.
        protocol.AddUpdatePartners(entityPair.NewEntity, entityPair.OldEntity);
      }
    }

    internal void UpdateLockStatus(PackageGroup group)
    {
      // Sublists that are not loaded are skipped. Items in EntityList are updated whether or not
      // they are loaded.
      foreach (IEntityList subList in EntityLists)
      {
        if (subList.IsLoaded)
        {
          foreach (object item in subList)
          {
            if (item is HierarchicallyEntity)
            {
              ((HierarchicallyEntity)item).UpdateLockStatus(group);
            }
          }
        }
      }
      foreach (IEntityBase item in EntityList)
      {
        if (item is HierarchicallyEntity)
        {
          ((HierarchicallyEntity)item).UpdateLockStatus(group);
        }
      }
    }
    #endregion
    #region IOwnedEntityList Member

    /// <summary>
    /// Checks if a given item can be added to the list considering the
    /// lock state of the containing parent and the item itself.
    /// </summary>
    /// <param name="item">the item to check</param>
    /// <param name="errorHandling">defines the error handling</param>
    /// <param name="messages">messages</param>
    /// <returns>true if the item can be added</returns>
    public bool CheckItemToBeAdded(object item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      var result = CheckInternalAddListItem(item, errorHandling, messages);
      // The lock check runs only when the Id check has passed.
      result = result && CheckLockedListItem(item, errorHandling, messages);
      return result;
    }

    /// <summary>
    /// Checks if a given item can be removed to the list considering the
    /// lock state of the containing parent and the item itself.
    /// </summary>
    /// <param name="item">the item to check</param>
    /// <param name="errorHandling">defines the error handling</param>
    /// <param name="messages">messages</param>
    /// <returns>true if the item can be removed</returns>
    public bool CheckItemToBeRemoved(object item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      var result = CheckLockedListItem(item, errorHandling, messages);
      // Removing a child this list owns also requires the child to pass its delete check, because
      // removal deletes it.
      if (item is HierarchicallyEntity && ((HierarchicallyEntity)item).Owner == Owner)
      {
        result = result && ((EntityBase)item).CheckDelete(errorHandling, messages);
      }
      return result;
    }

    public void ItemDeleted(HierarchicallyEntity item)
    {
      UnionEntityList<IEntityBase>.EntityIDInformation? info = GetInfoForEntity(item);
      if (info.HasValue && info.HasValue)
      {
        UpdateOwnedEntity(info.Value.Parent, info.Value.PropertyName, info.Value.Entity, null);
      }
    }
    #endregion
    #region Deep Copy

    /// <summary>
    /// Creates a deep copy for this entity.
    /// </summary>
    ///<param name="source">the source that is going to be copied</param>
    ///<param name="copyKind">Represents the different ways copies are performed</param>
    ///<param name="copyProtocol">An instance of type <see cref="ICopyProtocol"/>.</param>
    protected OwnedEntityList(OwnedEntityList source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
    {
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
          string errorMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw (new ArgumentException(errorMessage));
      }
    }

    /// <summary>
    /// Returns a deep copy of this list.
    /// </summary>
    /// <param name="copyProtocol">The protocol to use.</param>
    /// <returns>A deep copy of this list.</returns>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // The copy already made for this list is returned, so shared or cyclic references end up at
      // a single copy.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      OwnedEntityList result = new OwnedEntityList(this, CopyKind.DeepCopy, copyProtocol);
      result.InitializeByORMapper();
      return result;
    }

    #endregion

    #region Init Methods
    private void Initialize()
    {

    }

    private void InitializeByConstructor()
    {
      Initialize();
      InternalInitialize();
      // The subsetted roles are set up only for this exact type. Subclasses are left to set up
      // their own.
      if (GetType() == typeof(OwnedEntityList))
      {
        InitializeSubsettedRolls();
      }
    }

    private void InitializeForShallowCopy(OwnedEntityList source)
    {
    }

    private void InitializePrimitivesForCopy(OwnedEntityList source)
    {
    }

    protected override void InitializeSubsettedRolls()
    {
      base.InitializeSubsettedRolls();
    }

    private void InternalInitialize()
    {
    }

    /// <summary>
    /// Returns a shallow copy of this entity.
    /// </summary>
    /// <returns>A <see cref="EntityBase" /> object.</returns>
    public override object ShallowCopy()
    {
      OwnedEntityList result = new OwnedEntityList(this, CopyKind.ShallowCopy, null);
      result.InitializeByORMapper();
      return result;
    }

    #endregion

    /// <summary>
    /// Specifies old and new parent and entity to allow deep updates of parent
    /// properties.
    /// </summary>
    public struct DeepUpdateInformation
    {
      private HierarchicallyEntity oldParent;
      private string propertyName;
      private IEntityBase oldEntity;
      private IEntityBase newEntity;

      /// <summary>
      /// Created a new instance of this type.
      /// </summary>
      /// <param name="oldParent">The old parent - the owner of the old entity.</param>
      /// <param name="propertyName">The corresponding property name.</param>
      /// <param name="oldEntity">The old entity that should be replaced.</param>
      /// <param name="newEntity">The new entity that should be set.</param>
      public DeepUpdateInformation(HierarchicallyEntity oldParent, string propertyName, IEntityBase oldEntity, IEntityBase newEntity)
      {
        this.oldParent = oldParent;
        this.propertyName = propertyName;
        this.oldEntity = oldEntity;
        this.newEntity = newEntity;
      }

      /// <summary>
      /// Gets the old parent instance - the owner of the old entity.
      /// </summary>
      public HierarchicallyEntity OldParent
      {
        get { return oldParent; }
      }

      /// <summary>
      /// Gets the corresponding property name.
      /// </summary>
      public string PropertyName
      {
        get { return propertyName; }
      }

      /// <summary>
      /// Gets the old entity that should be replaced later on.
      /// </summary>
      public IEntityBase OldEntity
      {
        get { return oldEntity; }
      }

      /// <summary>
      /// Gets the new entity that should be set later on.
      /// </summary>
      public IEntityBase NewEntity
      {
        get { return newEntity; }
      }
    }
  }
}
