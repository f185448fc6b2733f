namespace torneTec.SystemDesk.Entities.Communication
{
  using System;
  using System.Reflection;
  using System.ComponentModel;
  using System.Collections;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.Linq;
  using torneTec;
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
  using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
  using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
  using torneTec.SystemDesk.Entities.Communication.Exceptions;
  using torneTec.SystemDesk.Entities.Communication.Messages;
  using Telerik.OpenAccess;

  /// <summary>
  /// This is the domain class for frame ID range assignments in the schedule table.
  /// </summary>
  [Serializable]
  [ElementTypeName("Assign Frame ID Range")]
  [DomainClassInfo()]
  [ContextID(101, 820, 33)]
  [PersistentAttribute()]
  public class AssignFrameIdRange : LinConfigurationEntry, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
  {
    private int startIndex;

    private static DomainClassInfo staticClassInfo;

    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    private static readonly int OpenAccessEnhancedSlotCount;

    private IList<int> framePids = new List<int>(4);    [System.Obsolete("Only ORM purposes")]
    protected AssignFrameIdRange()
      : base()
    {
    }

    /// <summary>
    /// <para>
    ///  Creates a new AssignFrameIdRange instance.
    /// </para>
    /// </summary>
    /// <param name="owner">
    /// Owning element.
    /// </param>
    public AssignFrameIdRange(LinScheduleTableValue owner) 
      : base(owner)
    {
    }

    /// <summary>
    /// Core copy ctor.
    /// </summary>
    /// <param name="source">Source element to copy other from.</param>
    /// <param name="copyProtocol">Copy protocol.</param>
    protected AssignFrameIdRange(AssignFrameIdRange source, ICopyProtocol copyProtocol) : base (source, copyProtocol)
    {
      // Both persistent fields are copied from the source through the enhanced accessors.
      this.InitializePrimitivesForCopy (source);
    }

    /// <summary>
    /// <para>
    ///  Gets/sets the StartIndex.
    /// </para>
    /// </summary>
    [Category("Debug")]
    [UncheckedGetter()]
    [global::Telerik.OpenAccess.FieldAlias("startIndex")]
    [PropertyChangedEvent()]    public int StartIndex
    {
      get
      {
        return OpenAccessEnhancedGetstartIndex(this);
      }
      set
      {
        ElementCheckResult result = this.TrySetStartIndex (value);
        // The setter throws when the check fails. TrySetStartIndex returns the result instead.
        BaseElement.EvaluateResultForException (result);
      }
    }

    private void SetStartIndex (int value)
    {
      // Setting the current value again is a no-op, so no change notification is raised.
      if (OpenAccessEnhancedGetstartIndex(this) != value)
      {
        OpenAccessEnhancedSetstartIndex(this, value);
        // DontUpdateCounter is passed, so this change notification leaves the synchronization
        // counter unchanged.
        this.UpdateAfterPrimitiveChange ("StartIndex", SynchronizationRelevanceKind.DontUpdateCounter);
      }
    }

    /// <summary>
    /// <para>
    ///  Checks if setting the StartIndex to a specific value is valid and does it if possible.
    /// </para>
    /// </summary>
    /// <param name="value">
    ///  The new value.
    /// </param>
    /// <returns>
    ///  <para>
    ///   An <see cref="ElementCheckResult" /> answering if the value could be set.
    ///  </para>
    /// </returns>
    public ElementCheckResult TrySetStartIndex(int value)
    {
      ElementCheckResult result = this.CheckSetStartIndex(value);
      if ((bool) result)
      {
        this.SetStartIndex(value);
      }
      return result;
    }

    /// <summary>
    /// <para>
    ///  Checks if setting the StartIndex to a specific value is valid.
    /// </para>
    /// </summary>
    /// <param name="value">
    ///  The new value.
    /// </param>
    /// <returns>
    ///  <para>
    ///   An <see cref="ElementCheckResult" /> answering if the value can be set.
    ///  </para>
    /// </returns>
    public ElementCheckResult CheckSetStartIndex(int value)
    {
      ElementCheckResult result = this.CheckIsWriteable();
      // The value check runs only after the writability check succeeds, combined with &&. Any rule
      // for the index belongs in IsStartIndexValid.
      result = result && this.IsStartIndexValid (value);
      return result;
    }

    private ElementCheckResult IsStartIndexValid (int value)
    {
      // Every start index is accepted, so only writability can reject a new StartIndex.
      return ElementCheckResult.Empty;
    }

    /// <summary>
    /// <para>
    ///  Returns the contained FramePids in the list.
    /// </para>
    /// </summary>
    [Category("Debug")]
    [UncheckedGetter()]
    public ReadOnlyCollection<int> FramePids
    {
      get
      {
        // Callers get a read-only wrapper around the live list. Changes made through the Add,
        // Remove and Move methods show up in it, but it cannot be used to edit the list.
        return new ReadOnlyCollection<int>(OpenAccessEnhancedGetframePids(this));
      }
    }

    /// <summary>
    /// <para>
    ///  Checks if AddingFramePids is valid.
    /// </para>
    /// </summary>
    /// <param name="item">Item to check.</param>
    /// <returns>
    ///  <para>
    ///   A <see cref="ElementCheckResult" /> that contains the result of the check operation.
    ///  </para>
    /// </returns>
    public ElementCheckResult CheckAddFramePid(int item)
    {
      ElementCheckResult result = this.CheckIsWriteable();
      if ((bool) result)
      {
        // An entry holds at most four frame PIDs. A fifth add fails with
        // LinAssignFrameIdRangeCannotAdd, and a write-protected element fails earlier through
        // CheckIsWriteable.
        if (OpenAccessEnhancedGetframePids(this).Count >= 4)
        {
          result = result & new ElementCheckResult (new GetMessageDelegate (() => new LinAssignFrameIdRangeCannotAddMessage ()), new GetExceptionDelegate (() => new LinAssignFrameIdRangeCannotAddException (new LinAssignFrameIdRangeCannotAddMessage ())));
        }
      }
      return result;
    }

    /// <summary>
    /// <para>
    ///  Adds an element of type <see cref="Int32" /> to the FramePids.
    /// </para>
    /// </summary>
    /// <param name="item">
    ///  The item to be added.
    /// </param>
    /// <returns>
    ///  <para>
    ///   An <see cref="ElementCheckResult" /> answering if the element could be added.
    ///  </para>
    /// </returns>
    public ElementCheckResult TryAddFramePid(int item)
    {
      int index;
      return this.TryAddFramePid (item, out index);
    }

    /// <summary>
    /// <para>
    ///  Adds an element of type <see cref="Int32" /> to the FramePids.
    /// </para>
    /// </summary>
    /// <param name="item">
    ///  The item to be added.
    /// </param>
    /// <param name="index">
    /// The index of the added item.
    /// </param>
    /// <returns>
    ///  <para>
    ///   An <see cref="ElementCheckResult" /> answering if the element could be added.
    ///  </para>
    /// </returns>
    public ElementCheckResult TryAddFramePid(int item, out int index)
    {
      ElementCheckResult result = this.CheckAddFramePid (item);
      if ((bool) result)
      {
        OpenAccessEnhancedGetframePids(this).Add (item);
        // The new item is always appended last, so its index is Count - 1 after the add. A failed
        // check reports -1.
        index = OpenAccessEnhancedGetframePids(this).Count - 1;
      }
      else
      {
        index = -1;
      }
      return result;
    }

    /// <summary>
    /// <para>
    ///  Adds an element of type <see cref="Int32" /> to the FramePids.
    /// </para>
    /// </summary>
    /// <param name="item">
    ///  The item to be added.
    /// </param>
    /// <returns>
    /// The index of the added item.
    /// </returns>
    public int AddFramePid(int item)
    {
      int index;
      ElementCheckResult result = this.TryAddFramePid (item, out index);
      // On failure this throws through EvaluateResultForException, so callers only receive a valid
      // index.
      if (!(bool)result)
      {
        BaseElement.EvaluateResultForException(result);
      }
      return index;
    }

    /// <summary>
    /// <para>
    ///  Inserts an element of type <see cref="Int32" /> to the FramePids.
    /// </para>
    /// </summary>
    /// <param name="index">
    /// The index of the currently present element at which the new element will be inserted.
    /// </param>
    /// <param name="item">
    ///  The item to be inserted.
    /// </param>
    public void InsertFramePid(int index, int item)
    {
      // Insert uses the same writability and four-item checks as add. The index itself is not
      // checked here, so an out-of-range index reaches List.Insert.
      ElementCheckResult result = this.CheckAddFramePid(item);
      if ((bool)result)
      {
        OpenAccessEnhancedGetframePids(this).Insert(index, item);
      }
      else
      {
        BaseElement.EvaluateResultForException(result);
      }
    }

    /// <summary>
    /// <para>
    ///  Adds a new anonymous instance of type <see cref="Int32" /> to the FramePids.
    /// </para>
    /// </summary>
    /// <returns>
    /// The added item.
    /// </returns>
    public int AddNewFramePid()
    {
      int item = this.CreateNewFramePid();
      this.AddFramePid(item);
      return item;
    }

    /// A check method for determining if a add operation on
    /// FramePids is possible. This method will create an anonymous element.
    /// <returns>An <see cref="ElementCheckResult"/> as result.</returns>
    public ElementCheckResult CheckAddNewFramePid()
    {
      // Validation uses a throwaway element. The only per-item rule is the count limit, so the
      // value itself does not affect the result.
      return this.CheckAddFramePid(this.CreateNewFramePid());
    }

    /// A factory method for creating a new anonymous instance of type Int32.
    /// This anonymous instance will not contained in any list.
    /// <returns>The newly created element of type <see cref="Int32" /></returns>
    public int CreateNewFramePid()
    {
      // New anonymous frame PIDs start at zero.
      int element = 0;
      return element;
    }

    /// <summary>
    /// <para>
    ///  Checks if removing the FramePids at the given index is valid.
    /// </para>
    /// </summary>
    /// <param name="index">Index of the item.</param>
    /// <returns>
    ///  <para>
    ///   A <see cref="ElementCheckResult" /> that contains the result of the check operation.
    ///  </para>
    /// </returns>
    public ElementCheckResult CheckRemoveFramePidAt(int index)
    {
      ElementCheckResult result = this.CheckIsWriteable();
      // Index must lie in [0, Count). An out-of-range index adds a list-operation failure on top
      // of the writability result.
      if (index < 0 || index >= OpenAccessEnhancedGetframePids(this).Count)
      {
        result = result && new ElementCheckResult(new GetMessageDelegate(() => new CannotPerformListOperationMessage("FramePids", "Remove", "Index out of range.")), new GetExceptionDelegate(() => new CannotPerformListOperationException(new CannotPerformListOperationMessage("FramePids", "Remove", "Index out of range."))));
      }
      return result;
    }

    /// <summary>
    /// <para>
    ///  Removes the FramePids at the given index.
    /// </para>
    /// </summary>
    /// <param name="index">
    /// The index of the item.
    /// </param>
    /// <returns>
    ///  <para>
    ///   An <see cref="ElementCheckResult" /> that contains the result of the check operation.
    ///  </para>
    /// </returns>
    public ElementCheckResult TryRemoveFramePidAt(int index)
    {
      ElementCheckResult result = this.CheckRemoveFramePidAt(index);
      if ((bool)result)
      {
        OpenAccessEnhancedGetframePids(this).RemoveAt(index);
      }
      return result;
    }

    /// <summary>
    /// <para>
    ///  Removes the FramePids at the given index.
    /// </para>
    /// </summary>
    /// <param name="index">
    /// The index of the item.
    /// </param>
    public bool RemoveFramePidAt(int index)
    {
      ElementCheckResult result = this.TryRemoveFramePidAt(index);
      if (!(bool)result)
      {
        BaseElement.EvaluateResultForException(result);
      }
      return (bool)result;
    }

    /// <summary>
    /// <para>
    ///  Moves the FramePids at the first given index to the second given index.
    /// </para>
    /// </summary>
    /// <param name="from">
    /// The index of the given item.
    /// </param>
    /// <param name="to">
    /// The target index for the item.
    /// </param>
    public bool MoveFramePid(int from, int to)
    {
      // The upper bound for "to" is Count - 1, because the item is removed before being
      // reinserted. A bad index returns false instead of throwing.
      if (from < 0 || from >= OpenAccessEnhancedGetframePids(this).Count || to < 0 || to >= OpenAccessEnhancedGetframePids(this).Count)
      {
        return false;
      }

      // Moving an item onto its own position does not change the list and reports false.
      if (from != to)
      {
        int framePidTemp;
        // The value is read before RemoveAt shifts the later items. For example, moving index 0 to
        // 2 in [a,b,c] gives [b,c,a].
        framePidTemp = OpenAccessEnhancedGetframePids(this)[from];
        OpenAccessEnhancedGetframePids(this).RemoveAt(from);
        OpenAccessEnhancedGetframePids(this).Insert(to, framePidTemp);
        return true;
      }
      return false;
    }

    /// <summary>
    /// <para>
    ///  Clears the FramePids.
    /// </para>
    /// </summary>
    public void ClearFramePids()
    {
      // Clearing skips CheckIsWriteable and the other checks, unlike add, insert and remove.
      OpenAccessEnhancedGetframePids(this).Clear();
    }

    /// <summary>
    /// Copy an object and contained sub-objects recursively
    /// </summary>
    /// <param name="copyProtocol">Copy protocol.</param>
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // The copy protocol maps sources to copies already made. Returning that copy keeps shared
      // references shared and stops recursion on cycles.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }

      AssignFrameIdRange result = new AssignFrameIdRange (this, copyProtocol);
      // The ORM initialization runs only after the copy constructor has copied the primitives.
      result.InitializeByORMapper();
      return result;
    }

    /// <summary>
    /// Initializes primitives on copy.
    /// </summary>
    /// <param name="source">Source element to copy from.</param>

    private void InitializePrimitivesForCopy(AssignFrameIdRange source)
    {
      // The copy goes through the enhanced accessors so a managed target records the change. The
      // list contents are copied item by item into this entry's own list, so the source and the
      // copy do not share it.
      OpenAccessEnhancedSetstartIndex(this, OpenAccessEnhancedGetstartIndex(source));
      OpenAccessEnhancedGetframePids(this).Clear();
      ((List<int>)OpenAccessEnhancedGetframePids(this)).AddRange(OpenAccessEnhancedGetframePids(source));
    }

    /// <summary>
    /// Shallow update from another element.
    /// </summary>
    /// <param name="sourceEntity">Element to update from.</param>
    protected override void ShallowEntityUpdate (BaseElement sourceEntity)
    {
      // This class's fields are copied before the base class updates its own.
      this.InitializePrimitivesForCopy ((AssignFrameIdRange) sourceEntity);
      base.ShallowEntityUpdate (sourceEntity);
    }

    /// <summary>
    /// Creates a domain class info for the current element type.
    /// </summary>
    /// <returns>Domain class info.</returns>
    protected override DomainClassInfo CreateDomainClassInfo()
    {
      DomainClassInfo result = base.CreateDomainClassInfo ();
      // These registered getters and setters bypass the writability and count checks and go
      // straight to the enhanced accessors.
      result.AddPrimitiveScalarFieldInfo (@"startIndex",     new PrimitiveScalarFieldGetter <int>(PrimitiveScalarFieldGetter_startIndex),     new PrimitiveScalarFieldSetter <int>(PrimitiveScalarFieldSetter_startIndex));
      result.AddPrimitiveScalarFieldInfo (@"framePids",     new PrimitiveScalarFieldGetter <IList<int>>(PrimitiveScalarFieldGetter_framePids),     new PrimitiveScalarFieldSetter <IList<int>>(PrimitiveScalarFieldSetter_framePids));
      return result;
    }

    private static int PrimitiveScalarFieldGetter_startIndex (IBaseElement item)
    {
      return OpenAccessEnhancedGetstartIndex((AssignFrameIdRange) item);
    }

    private static void PrimitiveScalarFieldSetter_startIndex (IBaseElement item, int value)
    {
      OpenAccessEnhancedSetstartIndex((AssignFrameIdRange) item, value);
    }

    private static IList<int> PrimitiveScalarFieldGetter_framePids (IBaseElement item)
    {
      return OpenAccessEnhancedGetframePids((AssignFrameIdRange) item);
    }

    private static void PrimitiveScalarFieldSetter_framePids (IBaseElement item, IList<int> value)
    {
      OpenAccessEnhancedSetframePids((AssignFrameIdRange) item, value);
    }

    #region OpenAccess

    /// <summary>
    /// Returns the value of a field. 
    /// <para>
    /// Should not be used in user code.
    /// </para>
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]    public static IList<int> OpenAccessEnhancedGetframePids(AssignFrameIdRange instance)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm=instance.OpenAccessEnhancedStateManager;
      // Unlike startIndex, framePids does not test the flags. It asks the state manager whenever
      // one is attached, so a list that is not loaded is fetched before use.
      if (sm!=null)
      {
        int flag=0 + OpenAccessEnhancedInheritedFieldCount;
        if (!sm.isLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)instance, flag))
        {
          // The local field is passed along as the current value. The state manager returns the
          // loaded list, which may differ from the local field.
          return (IList<int>)sm.getObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)instance, flag, instance.framePids);
        }
      }
      return instance.framePids;
    }

    /// <summary>
    /// Sets the value of a field.
    /// <para>
    /// Should not be used in user code.
    /// </para>
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]    public static void OpenAccessEnhancedSetframePids(AssignFrameIdRange instance, IList<int> val)
    {
      global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm=instance.OpenAccessEnhancedStateManager;
      if (sm!=null)
      {
        // The previous and new list are both handed to the state manager so it can record the
        // replacement. The local field is not assigned in this branch.
        sm.setObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.framePids, val);
      }
      else
      {
        instance.framePids = val;
      }
    }

    /// <summary>
    /// Returns the value of a field. 
    /// <para>
    /// Should not be used in user code.
    /// </para>
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]    public static int OpenAccessEnhancedGetstartIndex(AssignFrameIdRange instance)
    {
      // startIndex is only routed through the state manager when the flags are positive. With zero
      // or negative flags the local field is read directly.
      if (instance.OpenAccessEnhancedFlags>0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm=instance.OpenAccessEnhancedStateManager;
        if (sm!=null)
        {
          int flag=1 + OpenAccessEnhancedInheritedFieldCount;
          if (!sm.isLoaded((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)instance, flag))
          {
            return sm.getIntField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)instance, flag, instance.startIndex);
          }
        }
      }
      return instance.startIndex;
    }

    /// <summary>
    /// Sets the value of a field.
    /// <para>
    /// Should not be used in user code.
    /// </para>
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]    public static void OpenAccessEnhancedSetstartIndex(AssignFrameIdRange instance, int val)
    {
      // Any nonzero flags send the write through the state manager so the change is tracked.
      // Without a state manager the field is written directly.
      if (instance.OpenAccessEnhancedFlags!=0)
      {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm=instance.OpenAccessEnhancedStateManager;
        if (sm!=null)
        {
          sm.setIntField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.startIndex, val);
        }
        else
        {
          instance.startIndex = val;
        }
      }
      else
      {
        instance.startIndex = val;
      }
    }

    /// <summary>
    /// Replaces a field. 
    /// <para>
    /// Should not be used in user code.
    /// </para>
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNo)
    {
      // Field numbers are absolute. Subtracting the inherited count turns them into this class's
      // slots, and other numbers belong to the base class.
      switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
      {
      case 0: 
        this.framePids = (IList<int>)this.OpenAccessEnhancedStateManager.replacingObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNo);
        break;
      case 1: 
        this.startIndex = this.OpenAccessEnhancedStateManager.replacingIntField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNo);
        break;
      default:
          base.OpenAccessEnhancedReplaceField(fieldNo);
        break;
      }
    }

    /// <summary>
    /// Provides a field. 
    /// <para>
    /// Should not be used in user code.
    /// </para>
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNo)
    {
      // Uses the same slot mapping as OpenAccessEnhancedReplaceField: 0 is framePids and 1 is
      // startIndex.
      switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
      {
      case 0: 
        this.OpenAccessEnhancedStateManager.providedObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNo, this.framePids);
        break;
      case 1: 
        this.OpenAccessEnhancedStateManager.providedIntField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, fieldNo, this.startIndex);
        break;
      default:
          base.OpenAccessEnhancedProvideField(fieldNo);
        break;
      }
    }

    /// <summary>
    /// Copies a field. 
    /// <para>
    /// Should not be used in user code.
    /// </para>
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedCopyField(int fieldNo)
    {
    }

    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    static AssignFrameIdRange()
    {
      // Two managed fields are declared by this class: framePids and startIndex.
      OpenAccessEnhancedSlotCount = 2;
      // Absolute field numbers start after every field managed by LinConfigurationEntry. If the
      // base reports 5, framePids is field 5 and startIndex is field 6.
      OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.Communication.LinConfigurationEntry.OpenAccessEnhancedGetManagedFieldCount();
      FieldInfo[] fields = new FieldInfo[2];
      // Field slots follow this array order: framePids is slot 0 and startIndex slot 1 past the
      // inherited count. The case labels in OpenAccessEnhancedReplaceField and
      // OpenAccessEnhancedProvideField and the offsets in the enhanced getters and setters use the
      // same numbering, so reordering here without changing them mixes the two fields.
      Type type = typeof(global::torneTec.SystemDesk.Entities.Communication.AssignFrameIdRange);
      fields[0] = type.GetField("framePids", BindingFlags.NonPublic | BindingFlags.Instance);
      fields[1] = type.GetField("startIndex", BindingFlags.NonPublic | BindingFlags.Instance);
      Type declaringType = typeof(global::torneTec.SystemDesk.Entities.Communication.LinConfigurationEntry);
      global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::torneTec.SystemDesk.Entities.Communication.AssignFrameIdRange), fields, declaringType, new global::torneTec.SystemDesk.Entities.Communication.AssignFrameIdRange());
    }

    /// <summary>
    /// Returns the count of managed fields. 
    /// <para>
    /// Should not be used in user code.
    /// </para>
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Derived persistent classes start their own numbering at this value, so it must grow
      // whenever a managed field is added here.
      return 2 + OpenAccessEnhancedInheritedFieldCount;
    }

    /// <summary>
    /// Returns a new instance of the persistent capable class.
    /// <para>
    /// Should not be used in user code.
    /// </para>
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object oid)
    {
      global::torneTec.SystemDesk.Entities.Communication.AssignFrameIdRange result = new global::torneTec.SystemDesk.Entities.Communication.AssignFrameIdRange();
      result.OpenAccessEnhancedReplaceStateManager(stateManager);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }

    /// <summary>
    /// Returns a new instance of the persistent capable class.
    /// <para>
    /// Should not be used in user code.
    /// </para>
    /// </summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      global::torneTec.SystemDesk.Entities.Communication.AssignFrameIdRange result = new global::torneTec.SystemDesk.Entities.Communication.AssignFrameIdRange();
      result.OpenAccessEnhancedReplaceStateManager(stateManager);
      result.OpenAccessEnhancedReplaceFlags();
      return result;
    }

    /// <summary>
    /// Performs a shallow memberwise copy of the current Object.
    /// </summary>
    /// <returns>A shallow copy of the current Object.</returns>
    /// <remarks>Should not be used in user code.</remarks>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      global::torneTec.SystemDesk.Entities.Communication.AssignFrameIdRange x = (global::torneTec.SystemDesk.Entities.Communication.AssignFrameIdRange)base.OpenAccessEnhancedMemberwiseClone();
      return x;
    }

    #endregion
  }
}
