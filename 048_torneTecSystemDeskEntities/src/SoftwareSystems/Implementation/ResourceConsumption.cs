/*
 * Models a persistent library element that owns an ordered list of memory sections and routes
 * every change to that list through checks and change notifications. The typed public methods
 * first evaluate a check result, which throws on failure. They then change the list through its
 * Internal operations and report the change through UpdateAfterListChange. The generic IList-based
 * overrides compare the list by reference with memorySections and forward to the typed methods,
 * deferring anything else to the base class. Creation from a value element and synchronization add
 * items through AddWithoutTests, which skips the checks. Copies are made through DeepCopy and a
 * shared copy protocol.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
  /// <summary>
  /// An element of type Resource Consumption in an AUTOSAR software system
  /// </summary>
  [Serializable]
  [Persistent]
  [ContextID(101, 720, 329)]
  [EntityFoundation.FoundationAttributes.DomainClassInfo]
  [ElementTypeName("Resource Consumption")]
  public class ResourceConsumption : LibraryElement
  {
    /// <summary>
    /// The same attribute's ID is used when the field is registered in CreateDomainClassInfo. The
    /// field is assigned only by Initialize or by the copy constructor, and the parameterless ORM
    /// constructor leaves it unset.
    /// </summary>
    [Namespace.OwnedMembersAttribute]
    private OrderedEntityList<MemorySection> memorySections;

    private static EntityFoundation.Core.DomainClassInfo staticClassInfo;

    #region Constructors

    /// <summary>
    /// creates a new element without name and owner
    /// </summary>
    /// <remarks>Only ORM purposes</remarks>
    [Obsolete("Only ORM purposes")]
    protected ResourceConsumption()
    {
    }

    /// <summary>
    /// creates a new element with a default name and the specified owner;
    /// the default name depends on the name of the owner
    /// </summary>
    /// <param name="owner">the parent namespace</param>
    public ResourceConsumption(Namespace owner)
      : this(Namespace.CreateNewDefaultName(owner, SoftwareSystemsResources.ResourceConsumptionPrefix, null), owner)
    {
    }

    /// <summary>
    /// creates a new element with the specified name and owner
    /// </summary>
    /// <param name="name">name of the element</param>
    /// <param name="owner">the parent namespace</param>
    public ResourceConsumption(string name, Namespace owner)
      : base(name, owner)
    {
      // Only this constructor path creates the empty memory section list; the default-name
      // constructor reaches it by chaining.
      InitializeByConstructor();
    }

    /// <summary>
    /// used by copy-constructor
    /// </summary>
    /// <param name="source">source to copy from</param>
    /// <param name="copyProtocol">copy protocol</param>
    protected ResourceConsumption(ResourceConsumption source, ICopyProtocol copyProtocol)
      : base(source, copyProtocol)
    {
      // Passing the same copy protocol lets sections that were already copied elsewhere be reused
      // instead of duplicated.
      this.memorySections = (OrderedEntityList<MemorySection>)source.memorySections.DeepCopy(copyProtocol);
      // The copied list is handed the new element so that it is tied to the copy rather than to
      // the source.
      this.memorySections.UpdateEntityListOwnerAfterCopy(this);
    }

    internal static ResourceConsumption CreateNew(Namespace owner, ResourceConsumptionValue valueElement)
    {
      // The value element's name is passed both as prefix and as preferred name, so the default
      // name is derived from it within the owner.
      string name = Namespace.CreateNewDefaultName(owner, valueElement.Name, valueElement.Name);
      ResourceConsumption result = new ResourceConsumption(name, owner);
      // The link is set before synchronizing, so the value already points at the new element while
      // its contents are pulled in.
      valueElement.LibraryElementLink = result;
      // Synchronizing runs InternalSynchronizeFromValue, which creates one memory section per
      // entry in the value's list.
      result.SynchronizeFromValue(valueElement);
      return result;
    }

    #endregion

    #region Collections

    /// <summary>
    /// a list of all memory sections owned by this resource consumption
    /// </summary>
    [PropertyChangedEvent]
    public IEntityList<MemorySection> MemorySections
    {
      get
      {
        return this.memorySections;
      }
    }

    private int AddMemorySection(MemorySection entity)
    {
      // Any failed check throws here, before the list is touched.
      ElementCheckResult checkResult = CheckAddMemorySection(entity);
      EvaluateResultForException(checkResult);
      int result = memorySections.InternalAdd(entity);
      // InternalAdd returns the new index, or a negative value when nothing was added; for
      // example, adding to a list of two sections returns 2. A notification is raised only for a
      // non-negative index.
      if (result > -1)
      {
        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(this.memorySections, result, entity);
        UpdateAfterListChange<MemorySection>(null, entity, this.memorySections, eventArgs);
      }

      return result;
    }

    private ElementCheckResult CheckAddMemorySection(MemorySection entity)
    {
      DoAssert.IfArgumentNull(entity, "entity");
      ElementCheckResult result = CheckIsWriteable();
      // The namespace-item check is combined with the writeability result, so both must pass.
      result = result && CheckNamespaceItem(entity);
      return result;
    }

    /// <summary>
    /// creates a new element of type MemorySection and adds it to this resource consumption
    /// </summary>
    /// <returns>the new element</returns>
    public MemorySection AddNewMemorySection()
    {
      // The check here tests whether the synchronized property is writable, unlike the add and
      // remove checks, which use CheckIsWriteable.
      EvaluateResultForException(CheckAddNewMemorySection());
      MemorySection newEntity = new MemorySection(this);
      // The checks have already run, so the unchecked add is used; it still raises the add
      // notification.
      AddWithoutTests(this.memorySections, newEntity);
      return newEntity;
    }

    /// <summary>
    /// checks the given value for adding a new element of type MemorySection
    /// </summary>
    /// <returns>the check result</returns>
    public ElementCheckResult CheckAddNewMemorySection()
    {
      return CheckIsSynchronizedPropertyWritable();
    }

    /// <summary>
    /// removes an element of type MemorySection from the resource consumption
    /// </summary>
    /// <param name="entity">entity to remove</param>
    /// <returns>true if removed</returns>
    public bool RemoveMemorySection(MemorySection entity)
    {
      ElementCheckResult checkResult = CheckRemoveMemorySection(entity);
      EvaluateResultForException(checkResult);

      // When the entity is not in the list, false is returned and no notification is raised.
      if (memorySections.InternalRemove(entity))
      {
        // The removed item's former index is not kept, so -1 is passed as the index.
        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.RemoveItem(this.memorySections, -1, entity);
        UpdateAfterListChange<MemorySection>(entity, null, this.memorySections, eventArgs);
        return true;
      }

      return false;
    }

    /// <summary>
    /// checks the given value for removing an element of type MemorySection
    /// </summary>
    /// <param name="entity">entity to remove</param>
    /// <returns>the check result</returns>
    public ElementCheckResult CheckRemoveMemorySection(MemorySection entity)
    {
      DoAssert.IfArgumentNull(entity, "entity");
      ElementCheckResult result = CheckIsWriteable();
      return result;
    }

    private bool MoveMemorySection(int from, int to)
    {
      // Moving an item onto its own position returns false without a notification.
      if (from != to)
      {
        if (memorySections.InternalMove(from, to))
        {
          // After the move, the item is read from its target index, so the event carries the moved
          // section.
          MemorySection item = memorySections[to];
          EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedInside(this.memorySections, from, to, item);
          UpdateAfterListChange<MemorySection>(null, null, this.memorySections, eventArgs);
          return true;
        }
      }

      return false;
    }

    /// <summary>
    /// removes all elements of type MemorySection from this resource consumption 
    /// </summary>
    public void ClearMemorySections()
    {
      // The contents are copied before clearing, because the event and the deletion both need the
      // removed items.
      List<MemorySection> backupList = new List<MemorySection>(memorySections);
      memorySections.InternalClear();
      EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Cleared(this.memorySections, backupList);
      UpdateAfterListChange<MemorySection>(null, null, this.memorySections, eventArgs);
      // Children are deleted only after listeners have been told about the clear.
      DeleteChildren(backupList);
    }

    #endregion

    /// <summary>
    /// Used as the factory callback for SynchronizeListProperty; it bypasses the add checks.
    /// </summary>
    internal void AddNewMemorySection(MemorySectionValue item)
    {
      MemorySection newElement = MemorySection.CreateNew(this, item);
      AddWithoutTests(this.memorySections, newElement);
    }

    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // The protocol maps each original to its copy, so an element reached twice during one copy
      // yields a single copy.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      ResourceConsumption result = new ResourceConsumption(this, copyProtocol);
      // The copy constructor does not call InitializeByConstructor; the copy is finished through
      // the ORM-mapper initialization instead.
      result.InitializeByORMapper();
      return result;
    }

    private void InitializeByConstructor()
    {
      Initialize();
    }

    private void Initialize()
    {
      memorySections = new OrderedEntityList<MemorySection>(this);
    }

    protected override System.Collections.Generic.List<ElementCheckResult> InternalSynchronizeFromValue(SynchronizableValueElement value)
    {
      List<ElementCheckResult> result = base.InternalSynchronizeFromValue(value);
      // The cast throws InvalidCastException for any value that is not a ResourceConsumptionValue.
      var castedValue = (ResourceConsumptionValue)value;

      // The list and the value's list are passed as getters, and the callback creates the missing
      // sections. The check results from this step are appended to the base class's results.
      result.AddRange(SynchronizeListProperty<MemorySection, MemorySectionValue>(() => this.memorySections,
          () => castedValue.MemorySections, AddNewMemorySection));

      return result;
    }

    internal override void AddWithoutTests(System.Collections.IList list, object newObject)
    {
      // The list is matched by reference, so only this exact instance is handled here.
      if (list == this.memorySections)
      {
        int result = memorySections.InternalAdd((MemorySection)newObject);
        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(this.memorySections, result, newObject);
        UpdateAfterListChange<MemorySection>(null, (MemorySection)newObject, this.memorySections, eventArgs);
      }
      else
      {
        base.AddWithoutTests(list, newObject);
      }
    }
    /// <summary>
    /// The generic list operations below all share one pattern: a reference match on memorySections
    /// forwards to the typed method, and any other list goes to the base class.
    /// </summary>
    internal override int Add(System.Collections.IList list, object newObject)
    {
      if (list == this.memorySections)
      {
        // A direct cast, so an object that is not a MemorySection throws InvalidCastException.
        return AddMemorySection((MemorySection)newObject);
      }
      else
      {
        return base.Add(list, newObject);
      }
    }
    internal override ElementCheckResult CheckAdd(System.Collections.IList list, object newObject)
    {
      if (list == this.memorySections)
      {
        return CheckAddMemorySection((MemorySection)newObject);
      }
      else
      {
        return base.CheckAdd(list, newObject);
      }
    }
    internal override object AddNew(System.Collections.IList list)
    {
      if (list == this.memorySections)
      {
        return AddNewMemorySection();
      }
      else
      {
        return base.AddNew(list);
      }
    }
    internal override ElementCheckResult CheckAddNew(System.Collections.IList list)
    {
      if (list == this.memorySections)
      {
        return CheckAddNewMemorySection();
      }
      else
      {
        return base.CheckAddNew(list);
      }
    }
    internal override bool Remove(System.Collections.IList list, object oldObject)
    {
      if (list == this.memorySections)
      {
        return RemoveMemorySection((MemorySection)oldObject);
      }
      else
      {
        return base.Remove(list, oldObject);
      }
    }
    internal override ElementCheckResult CheckRemove(System.Collections.IList list, object oldObject)
    {
      if (list == this.memorySections)
      {
        return CheckRemoveMemorySection((MemorySection)oldObject);
      }
      else
      {
        return base.CheckRemove(list, oldObject);
      }
    }
    /// <summary>
    /// This override is the only route into the private MoveMemorySection.
    /// </summary>
    internal override bool Move(System.Collections.IList list, int from, int to)
    {
      if (list == this.memorySections)
      {
        return MoveMemorySection(from, to);
      }
      else
      {
        return base.Move(list, from, to);
      }
    }
    internal override void Sort(System.Collections.IList list)
    {
      if (list == this.memorySections)
      {
        // Sorting reports a Reorganized event with no single item, because every position may have
        // changed.
        memorySections.InternalSort();
        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Reorganized(this.memorySections);
        UpdateAfterListChange<MemorySection>(null, null, this.memorySections, eventArgs);
      }
      else
      {
        base.Sort(list);
      }
    }
    internal override void Clear(System.Collections.IList list)
    {
      if (list == this.memorySections)
      {
        // Clearing through the generic path also deletes the removed sections, as
        // ClearMemorySections does.
        ClearMemorySections();
      }
      else
      {
        base.Clear(list);
      }
    }

    protected override EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
    {
      EntityFoundation.Core.DomainClassInfo result = base.CreateDomainClassInfo();
      // The list is registered under its field name, with the static getter below and the
      // owned-members ID.
      result.AddListFieldInfo<MemorySection>("memorySections", ElementListFieldGetter_memorySections, Namespace.OwnedMembersAttribute.ID);
      return result;
    }
    private static OrderedEntityList<MemorySection> ElementListFieldGetter_memorySections(IBaseElement item)
    {
      // Casts the item directly, so passing any element that is not a ResourceConsumption throws.
      return ((ResourceConsumption)item).memorySections;
    }
  }
}
