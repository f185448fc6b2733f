using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using DomainClassInfo = torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
  /// <summary>
  /// Element class for EventMessageReceiverComSpecValue.
  /// </summary>
  /// <remarks>
  /// This class is the concrete user class, which is created by derivation from VM Class SynchronizableValueElement. 
  /// There is a library class EventMessageReceiverComSpec, which is corresponding to this value class.
  /// </remarks>
  [Serializable]
  [Telerik.OpenAccess.Persistent]
  [EntityFoundation.FoundationAttributes.DomainClassInfo]
  public sealed class EventMessageReceiverComSpecValue : SynchronizableValueElement, IARQueuedReceiverComSpec
  {
    #region Generated code

    /// <summary>
    /// The filter is owned by this element, so it is copied deeply and deleted together with it.
    /// </summary>
    [BaseElement.OwnedEntitiesAttribute]
    private DataFilter receiverFilter;

    /// <summary>
    /// Default queue length of 1 for elements built without a library sync; CreateNew overwrites it
    /// from the library element.
    /// </summary>
    private int receiverQueueLength = 1;

    /// <summary>
    /// Creates an object of type EventMessageReceiverComSpecValue.
    /// </summary>
    /// <param name="owner">The owner of the element.</param>
    /// <param name="libraryElement">Library element corresponding to the element to be created.</param>
    /// <returns>The created element.</returns>
    internal static EventMessageReceiverComSpecValue CreateNew(EventMessageValue owner, EventMessageReceiverComSpec libraryElement)
    {
      // The owner must be set before the library link is assigned and synchronized, because the
      // writability checks cast Owner to EventMessageValue.
      EventMessageReceiverComSpecValue result = new EventMessageReceiverComSpecValue(owner);

      result.LibraryElementLink = libraryElement;

      // Copies the queue length and the filter from the library element right after linking.
      result.SynchronizeFromLibrary();

      return result;
    }

    /// <summary>
    /// Default constructor.
    /// </summary>
    /// <remarks>Is used only by OpenAccess. The method may not be visible in future versions.</remarks>
    [Obsolete("Only ORM purposes")]
    private EventMessageReceiverComSpecValue()
    {
    }

    /// <summary>
    /// Constructor for creation of an EventMessageReceiverComSpecValue element.
    /// </summary>
    /// <param name="owner">The owner where the new element should be added as a child.</param>
    internal EventMessageReceiverComSpecValue(EventMessageValue owner) : base(owner)
    {
    }

    #region Copy support

    /// <summary>
    /// Copy constructor for deep copy.
    /// </summary>
    /// <param name="source">The source element for the copy process.</param>
    /// <param name="copyProtocol">  The copy protocol.</param>
    private EventMessageReceiverComSpecValue(EventMessageReceiverComSpecValue source, ICopyProtocol copyProtocol)
      : base(source, copyProtocol)
    {
      // The filter is optional (0..1); when it is missing, the copy keeps a null filter.
      if (source.ReceiverFilter != null)
        OpenAccessEnhancedSetreceiverFilter(this, source.ReceiverFilter.DeepCopy(copyProtocol) as DataFilter);

      // Primitives are copied after the owned filter so that both slots are filled before the
      // owner is updated.
      InitializePrimitivesForCopy(source);

      // Re-parents the copied filter to this element; the filter may be null here.
      UpdateOwnerAfterCopy(ReceiverFilter);
    }

    /// <summary>
    /// Method to be implemented to react on a deleted child of a property (single element valued property).
    /// </summary>
    /// <param name="child">The child element of the property.</param>
    /// <returns>True if valid child was deleted.</returns>
    protected override bool DeletePropertyChild(BaseElement child)
    {
      // A null child never matches when no filter is set, because of the null check below; such
      // calls fall through to the base class.
      if (child == ReceiverFilter)  // DataFilter is defined as 0..1
      {
        if (ReceiverFilter != null)
        {
          DataFilter toDelete = ReceiverFilter;
          // The field is cleared before the change is raised, so handlers already see the filter
          // as null.
          OpenAccessEnhancedSetreceiverFilter(this, null);

          UpdateAfterPropertyChange(toDelete, null, "ReceiverFilter");
          return true;
        }
      }

      return base.DeletePropertyChild(child);
    }

    /// <summary>
    /// Does a deep copy of the given object.
    /// </summary>
    /// <param name="copyProtocol">  The copy protocol.</param>
    /// <returns>The copied instance.</returns>
    internal override Object DeepCopy(ICopyProtocol copyProtocol)
    {
      // Returning the copy already recorded in the protocol keeps shared references to one copy
      // and stops endless recursion on cycles.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }

      EventMessageReceiverComSpecValue result = new EventMessageReceiverComSpecValue(this, copyProtocol);
      // The copy constructor bypasses the ORM setup, so the new element is initialized for the
      // mapper here.
      result.InitializeByORMapper();
      return result;
    }

    /// <summary>
    /// Copies all primitives to the target.
    /// </summary>
    /// <param name="source">Source of the copy.</param>
    private void InitializePrimitivesForCopy(EventMessageReceiverComSpecValue source)
    {
      OpenAccessEnhancedSetreceiverQueueLength(this, source.ReceiverQueueLength);
    }

    /// <summary>
    /// Shallow copies all entity references.
    /// </summary>
    /// <param name="sourceEntity">Source entity of the copy.</param>
    protected override void ShallowEntityUpdate(BaseElement sourceEntity)
    {
      // The cast throws if the source is a different element type.
      InitializePrimitivesForCopy((EventMessageReceiverComSpecValue)sourceEntity);
      base.ShallowEntityUpdate(sourceEntity);
    }

    #endregion Copy support

    /// <summary>
    /// Gets or sets the length of the receiver queue.
    /// </summary>
    [UncheckedGetter]
	  [PropertyChangedEvent]
	  public int ReceiverQueueLength
	  {
	    get
      {
        return OpenAccessEnhancedGetreceiverQueueLength(this);
      }
	    set
	    {
        ElementCheckResult result = TrySetReceiverQueueLength(value);
        // Throws when the check fails, so the plain setter never fails silently, unlike
        // TrySetReceiverQueueLength.
        BaseElement.EvaluateResultForException(result);
      }
	  }
	
    /// <summary>
    /// Tries to set the read-write primitive 'ReceiverQueueLength' (members: setter).
    /// </summary>
    /// <param name="value">value for property.</param>
    /// <returns>Result of validity check. Valid if actually set.</returns>
    public ElementCheckResult TrySetReceiverQueueLength(int value)
    {
      ElementCheckResult result = CheckSetReceiverQueueLength(value);
      if (result)
      {
        // An unchanged value triggers no update, so no change notification and no counter
        // increment occurs.
        if (OpenAccessEnhancedGetreceiverQueueLength(this) != value)
        {
          OpenAccessEnhancedSetreceiverQueueLength(this, value);
          // The update counter marks this change as relevant to synchronization.
          UpdateAfterPrimitiveChange("ReceiverQueueLength", SynchronizationRelevanceKind.UpdateCounter);
        }
      }

      return result;
    }
    /// <summary>
    /// Check method for the Set operation of the read-write primitive 'ReceiverQueueLength' (members: setter).
    /// </summary>
    /// <param name="value">value to check.</param>
    /// <returns>Result of validity check.</returns>
    public ElementCheckResult CheckSetReceiverQueueLength(int value)
    {
      // The value itself is not range-checked; zero or negative lengths pass as long as the
      // property is writable.
      return CheckIsReceiverQueueLengthWriteable();
    }
    /// <summary>
    /// Check method for write operation for property 'ReceiverQueueLength' with type 'Int32'.
    /// </summary>
    /// <returns>Gives information whether property is writable.</returns>
    public ElementCheckResult CheckIsReceiverQueueLengthWriteable()
    {
      return CheckIsSynchronizedPropertyWritable();
    }
    /// <summary>
    /// Gets the filter for the received data elements for asynchronous communication.
    /// </summary>
    [PropertyChangedEvent]
    [UncheckedGetter]
    public DataFilter ReceiverFilter
    {
      get
      {
        return OpenAccessEnhancedGetreceiverFilter(this);
      }
    }
    /// <summary>
    /// Checks whether a 'DataFilter' object, which is still not part of the model, can be set below this object.
    /// </summary>
    /// <returns>Result of validity check. Valid if successfully created.</returns>
    /// <remarks>Use this method before trying to call 'SetNewReceiverFilter()'.</remarks>
    public ElementCheckResult CheckSetNewReceiverFilter()
    {
      return CheckIsReceiverFilterWriteable();
    }
    /// <summary>
    /// Check method for operation 'RemoveReceiverFilter'
    /// </summary>
    /// <returns>Result of validity check.</returns>
    public ElementCheckResult CheckRemoveReceiverFilter()
    {
      return CheckIsReceiverFilterWriteable();
    }
    /// <summary>
    /// Check method for write operation for call 'ReceiverFilter' with type 'DataFilter'.
    /// </summary>
    /// <returns>Gives information whether property is writable.</returns>
    public ElementCheckResult CheckIsReceiverFilterWriteable()
    {
      return CheckIsSynchronizedPropertyWritable();
    }

    /// <summary>
    /// Checks whether the synchronized properties of this instance are writable.
    /// </summary>
    /// <returns>Result of validity check.</returns>
    public override ElementCheckResult CheckIsSynchronizedPropertyWritable()
    {
      // Writability is decided by the owning event message; this throws if the owner is any other
      // type.
      return ((EventMessageValue)Owner).CheckIsRequiredComSpecWriteable();
    }

    /// <summary>
    /// Sets new 'DataFilter' object, which will be added to the model.
    /// </summary>
    /// <returns>The new 'DataFilter' object.</returns>
    /// <remarks>A new 'DataFilter' object is only created and added if none exists yet; otherwise the existing one is returned.</remarks>
    /// <seealso cref="CheckSetNewReceiverFilter"/>
    /// <seealso cref="ReceiverFilter"/>
    public DataFilter SetNewReceiverFilter()
    {
      ElementCheckResult result = CheckSetNewReceiverFilter();
      BaseElement.EvaluateResultForException(result);

      // An existing filter is returned unchanged, so repeated calls never replace it.
      if (ReceiverFilter == null)
      {
        OpenAccessEnhancedSetreceiverFilter(this, new DataFilter(this));
        // The change notice is raised only after the field holds the new filter.
        UpdateAfterPropertyChange(null, ReceiverFilter, "ReceiverFilter");
      }

      return ReceiverFilter;
    }
    /// <summary>
    /// Removes 'DataFilter' object.
    /// </summary>
    public void RemoveReceiverFilter()
    {
      ElementCheckResult result = CheckRemoveReceiverFilter();
      BaseElement.EvaluateResultForException(result);

      if (ReceiverFilter != null)
      {
        // Delete normally calls back into DeletePropertyChild, which nulls the field and raises
        // the change; if the field still holds the filter afterwards, it is cleared here.
        DataFilter oldValue = ReceiverFilter;
        oldValue.Delete();
        if (ReceiverFilter == oldValue)
        {
          OpenAccessEnhancedSetreceiverFilter(this, null);
          UpdateAfterPropertyChange(oldValue, null, "ReceiverFilter");
        }
      }
    }

    #endregion Generated code

    #region User properties and overrides

    /// <summary>
    /// Synchronizes this value with the corresponding library value.
    /// </summary>
    /// <returns>A list of occurred errors.</returns>
    protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
    {
      // Base synchronization runs first; its results are kept and extended below.
      List<ElementCheckResult> results = base.InternalSynchronizeFromLibrary();

      EventMessageReceiverComSpec libraryLink = (EventMessageReceiverComSpec)LibraryElementLink;

      // The setter writes the field directly and bypasses the writability check, so
      // synchronization also works on read-only values.
      results.AddRange(SynchronizePrimitiveProperty<int>(
        () => { return libraryLink.ReceiverQueueLength; },
        item => { OpenAccessEnhancedSetreceiverQueueLength(this, item); }));

      // A null library filter removes the local one; otherwise the local filter is created if
      // needed and then overwritten with the library content.
      results.AddRange(SynchronizePrimitiveClonableProperty(
        () => { return libraryLink.ReceiverFilter; },
        item =>
        {
          if (item == null)
          {
            // Unlike the queue length, this path runs the writability check and throws if the
            // owner forbids writes.
            RemoveReceiverFilter();
          }
          else
          {
            // Called only for its side effect of creating the filter when it is missing.
            SetNewReceiverFilter();
            ReceiverFilter.DeepUpdate(item);
          }
        }));

      return results;
    }

    #endregion User properties and overrides

    #region Domain methods

    #region Generated code

    #region Persistence support

    #region DomainClassInfo management

    /// <summary>
    /// Creation method for 'DomainClassInfo' instances.
    /// </summary>
    /// <returns>Created 'DomainClassInfo' instance.</returns>
    protected override DomainClassInfo CreateDomainClassInfo()
    {
      DomainClassInfo info = base.CreateDomainClassInfo();

      info.AddPrimitiveScalarFieldInfo<int>("receiverQueueLength",
        PrimitiveScalarFieldGetter_receiverQueueLength,
        PrimitiveScalarFieldSetter_receiverQueueLength);
      // Registered as owned, matching the attribute on the field, so the filter is handled as a
      // child element.
      info.AddElementScalarFieldInfo<DataFilter>("receiverFilter",
        ElementScalarFieldGetter_receiverFilter,
        ElementScalarFieldSetter_receiverFilter,
        BaseElement.OwnedEntitiesAttribute.ID);

      return info;
    }

    /// <summary>
    /// Field getter for 'receiverQueueLength'.
    /// </summary>
    private static int PrimitiveScalarFieldGetter_receiverQueueLength(IBaseElement item)
    {
      return OpenAccessEnhancedGetreceiverQueueLength((EventMessageReceiverComSpecValue)item);
    }

    /// <summary>
    /// Field setter for 'receiverQueueLength'.
    /// </summary>
    private static void PrimitiveScalarFieldSetter_receiverQueueLength(IBaseElement item, int value)
    {
      OpenAccessEnhancedSetreceiverQueueLength((EventMessageReceiverComSpecValue)item, value);
    }

    /// <summary>
    /// Field getter for 'receiverFilter'.
    /// </summary>
    private static DataFilter ElementScalarFieldGetter_receiverFilter(IBaseElement item)
    {
      return OpenAccessEnhancedGetreceiverFilter((EventMessageReceiverComSpecValue)item);
    }

    /// <summary>
    /// Field setter for 'receiverFilter'.
    /// </summary>
    private static void ElementScalarFieldSetter_receiverFilter(IBaseElement item, DataFilter value)
    {
      OpenAccessEnhancedSetreceiverFilter((EventMessageReceiverComSpecValue)item, value);
    }
    #endregion DomainClassInfo management

    #region Class info

    /// <summary>  Static class information field.</summary>
    private static DomainClassInfo staticClassInfo = null;

    /// <summary>  Gets domain class information.</summary>
    /// <returns>Element domain class information.</returns>
    protected override DomainClassInfo GetDomainClassInfo()
    {
      // Lazy, unsynchronized initialization; concurrent first calls can each build an info object,
      // and the last one stored wins.
      if (staticClassInfo == null)
      {
        staticClassInfo = CreateDomainClassInfo();
      }
      return staticClassInfo;
    }

    #endregion Class info
    #endregion Persistence support

    #region Telerik OpenAccess ORM specific

    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    private static readonly int OpenAccessEnhancedSlotCount;

    #region Property accessors
    /// <summary>
    /// Internal getter/setter for persistence purposes (Telerik OpenAccess ORM Enhancer).
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static DataFilter OpenAccessEnhancedGetreceiverFilter(EventMessageReceiverComSpecValue t) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = t.OpenAccessEnhancedStateManager;
      if (sm != null) {
        // Field slot 0 of this class, offset past the base class's persistent fields; it must
        // match persistentFields[0] in the static constructor and case 0 in ReplaceField and
        // ProvideField.
        int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
        // A field not yet loaded is fetched through the state manager; once loaded, the plain
        // field is read directly.
        if (!sm.isLoaded(t, fieldIndex))
          return (DataFilter) sm.getObjectField(t, fieldIndex, t.receiverFilter);
      }
      return t.receiverFilter;
    }
    
    /// <summary>
    /// Internal getter/setter for persistence purposes (Telerik OpenAccess ORM Enhancer).
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetreceiverFilter(EventMessageReceiverComSpecValue t, DataFilter value) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager sm = t.OpenAccessEnhancedStateManager;
      if (sm != null) {
        // While managed, the write goes through the state manager, which receives both the old and
        // the new value; the plain field is not assigned here.
        sm.setObjectField(t, 0 + OpenAccessEnhancedInheritedFieldCount, t.receiverFilter, value);
      } else {
        t.receiverFilter = value;
      }
    }

    /// <summary>
    /// Internal getter/setter for persistence purposes (Telerik OpenAccess ORM Enhancer).
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetreceiverQueueLength(EventMessageReceiverComSpecValue t) {
      // Flags of zero skip the state manager entirely and read the plain field, which starts at 1
      // for a new element.
      if (t.OpenAccessEnhancedFlags > 0) {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = t.OpenAccessEnhancedStateManager;
        if (sm != null) {
          // Slot 1 is the queue length; the index is the inherited count plus one, so with 10
          // inherited fields it is 11.
          int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.isLoaded(t, fieldIndex))
            return sm.getIntField(t, fieldIndex, t.receiverQueueLength);
        }
      }
      return t.receiverQueueLength;
    }
    
    /// <summary>
    /// Internal getter/setter for persistence purposes (Telerik OpenAccess ORM Enhancer).
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetreceiverQueueLength(EventMessageReceiverComSpecValue t, int value) {
      // With flags at zero, or with no state manager, the value is written straight to the field
      // and the change is not reported to the ORM.
      if (t.OpenAccessEnhancedFlags != 0) {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = t.OpenAccessEnhancedStateManager;
        if (sm != null) {
          sm.setIntField(t, 1 + OpenAccessEnhancedInheritedFieldCount, t.receiverQueueLength, value);
        } else {
          t.receiverQueueLength = value;
        }
      } else {
        t.receiverQueueLength = value;
      }
    }

    #endregion Property accessors

    #region General methods
    #region OpenAccessEnhancedReplaceField
    
    /// <summary>
    /// Callback for Telerik OpenAccess ORM Enhancer framework getter.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldIndex) {
      // Subtracting the inherited count maps the global field index back to this class's slots;
      // any other index belongs to the base class.
      switch (fieldIndex - OpenAccessEnhancedInheritedFieldCount) {
      case 0:
        this.receiverFilter = (DataFilter) this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex);
        break;
      case 1:
        this.receiverQueueLength = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldIndex);
        break;
      default:
        base.OpenAccessEnhancedReplaceField(fieldIndex);
        break;
      }
    }
    #endregion OpenAccessEnhancedReplaceField
        
    #region OpenAccessEnhancedProvideField
    
    /// <summary>
    /// Callback for Telerik OpenAccess ORM Enhancer framework setter.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldIndex) {
      // Uses the same slot mapping as OpenAccessEnhancedReplaceField; the two switches must stay
      // in step with each other and with the static constructor.
      switch (fieldIndex - OpenAccessEnhancedInheritedFieldCount) {
      case 0:
        this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, this.receiverFilter);
        break;
      case 1:
        this.OpenAccessEnhancedStateManager.providedIntField(this, fieldIndex, this.receiverQueueLength);
        break;
      default:
        base.OpenAccessEnhancedProvideField(fieldIndex);
        break;
      }
    }
    #endregion OpenAccessEnhancedProvideField
    #region OpenAccessEnhancedCopyField
    /// <summary>
    /// Callback for Telerik OpenAccess ORM Enhancer framework copier.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedCopyField(int fieldIndex) {
    }
    #endregion OpenAccessEnhancedCopyField

    #region Static initializer
    /// <summary>
    ///  Static initializer 
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    static EventMessageReceiverComSpecValue() {
      // The slot count must equal the number of persistent fields declared in this class;
      // OpenAccessEnhancedGetManagedFieldCount adds it to the inherited count for subclasses.
      int slotCount = 2;
      OpenAccessEnhancedSlotCount = slotCount;
      // The base class's static managed field count must be known before any slot index here is
      // computed.
      OpenAccessEnhancedInheritedFieldCount = SynchronizableValueElement.OpenAccessEnhancedGetManagedFieldCount();
      System.Reflection.FieldInfo[] persistentFields = new System.Reflection.FieldInfo[slotCount];
      
      // The array order defines the slot numbers, so receiverFilter is slot 0 and
      // receiverQueueLength is slot 1; the field name strings must match the declared fields.
      persistentFields[0] = typeof(EventMessageReceiverComSpecValue).GetField("receiverFilter", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
      persistentFields[1] = typeof(EventMessageReceiverComSpecValue).GetField("receiverQueueLength", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance));
      
      Type baseType = typeof(torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.SynchronizableValueElement);
      // A prototype instance is created through the parameterless constructor used only by the
      // ORM.
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(EventMessageReceiverComSpecValue), persistentFields, baseType, new EventMessageReceiverComSpecValue());
    }

    /// <summary>
    /// Gets the total number of persistent fields managed in the class hierarchy.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount() {
      // For example, 2 local slots plus 10 inherited fields gives 12.
      return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
    }
    #endregion Static Initializer

    #region OpenAccessEnhancedNewInstance
    /// <summary>
    /// Callback for object copy/detach operation for Telerik OpenAccess ORM Enhancer framework.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid) {
       // The parameterless constructor is the one reserved for the ORM, so owner and library link
       // remain unset until the state manager fills in the fields.
       EventMessageReceiverComSpecValue newInstance = new EventMessageReceiverComSpecValue();
       newInstance.OpenAccessEnhancedReplaceStateManager(sm);
       newInstance.OpenAccessEnhancedReplaceFlags();
       return newInstance;
    }
    /// <summary>
    /// Callback for object copy/detach operation for Telerik OpenAccess ORM Enhancer framework.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm) {
       EventMessageReceiverComSpecValue newInstance = new EventMessageReceiverComSpecValue();
       newInstance.OpenAccessEnhancedReplaceStateManager(sm);
       newInstance.OpenAccessEnhancedReplaceFlags();
       return newInstance;
    }

    #endregion OpenAccessEnhnacedNewInstance

    #region OpenAccessEnhancedMemberwiseClone
    /// <summary>
    /// Callback for object copy/detach operation for Telerik OpenAccess ORM Enhancer framework cloning persistent fields only.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone() {
      EventMessageReceiverComSpecValue result = (EventMessageReceiverComSpecValue) base.OpenAccessEnhancedMemberwiseClone();
      return result;
    }
    #endregion OpenAccessEnhancedMemberwiseClone
    #endregion General methods
    #endregion Telerik OpenAccess ORM specific
    #endregion Generated code
    #endregion
  }

}
