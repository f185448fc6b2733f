using System;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation
{
  /// <summary>
  /// Specifies the size of the per-instance memory for an &lt;ImplementationContainer_GB&gt; in bytes. The defined size may be larger than the actual size required due to alignment. 0 means size will be derived from the entries.
  /// </summary>
  [Serializable]
  [NotificationDelegation("PerInstanceMemorySizeOwner", "Owner")]
  public class PerInstanceMemorySize : ResourceConsumptionBase
  {
    // private instance fields
    private const string AlignmentPropertyName = "AlignmentGui";
    private const string PerInstanceMemoryPropertyName = "PerInstanceMemoryGui";
    private const string PerInstanceMemorySizeOwnerPropertyName = "PerInstanceMemorySizeOwnerGui";
    private const string SizePropertyName = "SizeGui";
    /// <summary>
    /// Alignment is copied together with size on shallow and deep copies.
    /// </summary>
    private AlignmentEnum alignment;
    /// <summary>
    /// The owned reference to the declared memory is registered as a role of this entity and copied
    /// deep or shallow along with it.
    /// </summary>
    private ObjectReference perInstanceMemory;
    private Guid referenceId;
    /// <summary>
    /// Size in bytes. A value of 0 means the size is derived from the entries.
    /// </summary>
    private int size;
    
    /// <summary>
    /// Initializes all primitive properties after an entity has been copied.
    /// </summary>
    protected override void ShallowEntityUpdate(EntityBase sourceEntity)
    {
      // The primitives are copied before the base update runs, so any notification or logic in the
      // base already sees the source's size and alignment.
      InitializePrimitivesForCopy((PerInstanceMemorySize)sourceEntity);
      base.ShallowEntityUpdate (sourceEntity);
    }
    
    #region Construction and destruction
    /// <summary>
    /// Initializes a new instance of the <see cref="PerInstanceMemorySize" /> class.
    /// </summary>
    public PerInstanceMemorySize(torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init)
      : base(init)
    {
      Initialize();
    }
    
    /// <summary>
    /// Initializes a new instance of the <see cref="PerInstanceMemorySize" /> class as a copy of an existing entity.
    /// </summary>
    /// <param name="source">The <see cref="PerInstanceMemorySize" /> instance, which should be copied.</param>
    /// <param name="copyKind">Specifies whether the new entity gets shallow or deep copies of the source entity's children.</param>
    ///  <param name="copyProtocol">Serves as a dictionary between the original entity's children and the copied children. Is needed to ensure that cross references are kept within the copied tree.</param>
    protected PerInstanceMemorySize(PerInstanceMemorySize source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol)
    {
      switch(copyKind)
      {
        case CopyKind.DeepCopy:
          // A deep copy goes through the copy protocol, so a reference that points inside the
          // copied tree is redirected to the matching copy instead of the original.
          this.perInstanceMemory = source.perInstanceMemory.DeepCopy(copyProtocol) as ObjectReference;
          InitializePrimitivesForCopy(source);
          break;
        case CopyKind.ShallowCopy:
          // A shallow copy keeps pointing at the same target as the source reference, and no copy
          // protocol is involved.
          this.perInstanceMemory = source.perInstanceMemory.ShallowCopy() as ObjectReference;
          InitializePrimitivesForCopy(source);
          break;
        default:
          // Only DeepCopy and ShallowCopy are accepted; any other CopyKind value stops
          // construction before the owner is updated.
          string errorText = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
          throw new ArgumentException(errorText);
      }
      // The copied reference is an owned child, so its owner has to be set to this new entity.
      // Without this it would still report the source entity as its owner.
      UpdateOwnerAfterCopy (this.perInstanceMemory);
    }
    
    /// <summary>
    /// Initializes a new instance of the <see cref="PerInstanceMemorySize" /> class.
    /// </summary>
    public PerInstanceMemorySize()
    {
      InitializeByConstructor();
    }
    #endregion
    
    #region public properties
    /// <summary>
    /// Gets/sets the align value of the memory.
    /// </summary>
    /// <value>
    /// <br />
    /// </value>
    /// <exception cref="MethodErrorException">is thrown, in case of a failed operation.<br />Please refer to the following table for more information on the single <see cref="EntityErrorPriorityEnum"/>s:<br /><br /><table border="1" class="dtTABLE" cellspacing="0"><tr><td><b>Message</b></td><td><b>Priority</b></td><td><b>Cause of Error</b></td></tr><tr><td>MSG_PROP_VALUE_CANNOT_BE_READ</td><td>Error</td><td>If the property can't be read.</td></tr><tr><td>MSG_PROP_VALUE_IS_NOT_WRITEABLE</td><td>Error</td><td>If the value can't be set, because the corresponding property is read-only.</td></tr><tr><td>MSG_SETTING_THE_VALUE_FOR_THE_PROPERTY_OF_ENTITY_FAILED_BECAUSE_THE_VALUE_WAS_INVALID</td><td>Error</td><td>If the new value is out of range or is not appropriate due to other reasons.</td></tr></table></exception>
    [Category("Debug")]
    public AlignmentEnum Alignment
    {
      get
      {
        AlignmentEnum alignment;
        // The Debug property uses throw mode, so a failed read surfaces as an exception instead of
        // a default value.
        this.TryGetAlignment(out alignment, ErrorHandlingEnum.ThrowException);
        return alignment;
      }
      set
      {
        this.TrySetAlignment(value, ErrorHandlingEnum.ThrowException);
      }
    }
    
    /// <summary>
    /// Gets/sets the align value of the memory.
    /// </summary>
    /// <value><br /></value>
    /// <exception cref="MethodErrorException">is thrown, in case of a failed operation.<br />Please refer to the following table for more information on the single <see cref="EntityErrorPriorityEnum"/>s:<br /><br /><table border="1" class="dtTABLE" cellspacing="0"><tr><td><b>Message</b></td><td><b>Priority</b></td><td><b>Cause of Error</b></td></tr><tr><td>MSG_PROP_VALUE_CANNOT_BE_READ</td><td>Error</td><td>If the property can't be read.</td></tr><tr><td>MSG_PROP_VALUE_IS_NOT_WRITEABLE</td><td>Error</td><td>If the value can't be set, because the corresponding property is read-only.</td></tr><tr><td>MSG_SETTING_THE_VALUE_FOR_THE_PROPERTY_OF_ENTITY_FAILED_BECAUSE_THE_VALUE_WAS_INVALID</td><td>Error</td><td>If the new value is out of range or is not appropriate due to other reasons.</td></tr></table></exception>
    [Category("Content")]
    public AlignmentEnum AlignmentGui
    {
      get
      {
        AlignmentEnum alignment;
        // The Content property uses GUI mode, which records failures against the GUI property name
        // for display in the editor.
        this.TryGetAlignment(out alignment, ErrorHandlingEnum.GuiMode);
        return alignment;
      }
      set
      {
        this.TrySetAlignment(value, ErrorHandlingEnum.GuiMode);
      }
    }
    

    /// <summary>
    /// Checks whether getting the value of the property Alignment is feasible without errors.
    /// </summary>
    /// <param name="messages"><br /><br />Please refer to the following table for more information on the single <see cref="EntityErrorPriorityEnum"/>s:<br /><br /><table border="1" class="dtTABLE" cellspacing="0"><tr><td><b>Message</b></td><td><b>Priority</b></td><td><b>Cause of Error</b></td></tr><tr><td>MSG_PROP_VALUE_CANNOT_BE_READ</td><td>Error</td><td>If the property can't be read.</td></tr></table></param>
    public bool CheckGetAlignment(params EntityMessageContainer[] messages)
    {
      // Public callers use check mode, in which failures are collected in the given message
      // containers.
      return CheckGetAlignment(ErrorHandlingEnum.CheckException, messages);
    }

    /// <summary>
    /// Checks whether getting the value of the property Alignment is feasible without errors.
    /// </summary>
    internal bool CheckGetAlignment(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // In GUI mode, an earlier error shown for this property is cleared before the check, so a
      // stale message does not remain next to the field.
      if(errorHandling == ErrorHandlingEnum.GuiMode)
      {
        // The key is the GUI property name, because error messages are attached to the property
        // that the editor binds to.
        this.PropertyErrorMessages.Remove(AlignmentPropertyName);
      }
      return true;
    }
    
    /// <summary>
    /// Checks whether getting the value of the property PerInstanceMemory is feasible without errors.
    /// </summary>
    /// <param name="messages"><br /><br />Please refer to the following table for more information on the single <see cref="EntityErrorPriorityEnum"/>s:<br /><br /><table border="1" class="dtTABLE" cellspacing="0"><tr><td><b>Message</b></td><td><b>Priority</b></td><td><b>Cause of Error</b></td></tr><tr><td>MSG_PROP_VALUE_CANNOT_BE_READ</td><td>Error</td><td>If the property can't be read.</td></tr></table></param>
    public bool CheckGetPerInstanceMemory(params EntityMessageContainer[] messages)
    {
      return CheckGetPerInstanceMemory(ErrorHandlingEnum.CheckException, messages);
    }

    /// <summary>
    /// Checks whether getting the value of the property PerInstanceMemory is feasible without errors.
    /// </summary>
    internal bool CheckGetPerInstanceMemory(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.GuiMode)
      {
        this.PropertyErrorMessages.Remove(PerInstanceMemoryPropertyName);
      }
      return true;
    }
    
    /// <summary>
    /// Checks whether getting the value of the property Owner is feasible without errors.
    /// </summary>
    /// <param name="messages"><br /><br />Please refer to the following table for more information on the single <see cref="EntityErrorPriorityEnum"/>s:<br /><br /><table border="1" class="dtTABLE" cellspacing="0"><tr><td><b>Message</b></td><td><b>Priority</b></td><td><b>Cause of Error</b></td></tr><tr><td>MSG_PROP_VALUE_CANNOT_BE_READ</td><td>Error</td><td>If the property can't be read.</td></tr><tr><td>MSG_PER_INSTANCE_MEMORY_SIZE_OWNER_PROPERTY_PER_INSTANCE_MEMORY_SIZE_OWNER_IS_NULL</td><td>Info</td><td>If a sub setted property has the value <c>null</c>.</td></tr></table></param>
    public bool CheckGetPerInstanceMemorySizeOwner(params EntityMessageContainer[] messages)
    {
      return CheckGetPerInstanceMemorySizeOwner(ErrorHandlingEnum.CheckException, messages);
    }

    /// <summary>
    /// Checks whether getting the value of the property Owner is feasible without errors.
    /// </summary>
    internal bool CheckGetPerInstanceMemorySizeOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.GuiMode)
      {
        this.PropertyErrorMessages.Remove(PerInstanceMemorySizeOwnerPropertyName);
      }
      // The generic owner check runs first. The subsetted type check is skipped once the generic
      // check has failed, so a failed read reports its error only once.
      bool ok = CheckGetOwner(errorHandling, messages);
      ok = ok && this.InternalCheckGetPerInstanceMemorySizeOwner(errorHandling, messages);
      return ok;
    }
    
    /// <summary>
    /// Checks whether getting the value of the property Size is feasible without errors.
    /// </summary>
    internal bool CheckGetSize(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.GuiMode)
      {
        this.PropertyErrorMessages.Remove(SizePropertyName);
      }
      return true;
    }

    /// <summary>
    /// Checks whether getting the value of the property Size is feasible without errors.
    /// </summary>
    /// <param name="messages"><br /><br />Please refer to the following table for more information on the single <see cref="EntityErrorPriorityEnum"/>s:<br /><br /><table border="1" class="dtTABLE" cellspacing="0"><tr><td><b>Message</b></td><td><b>Priority</b></td><td><b>Cause of Error</b></td></tr><tr><td>MSG_PROP_VALUE_CANNOT_BE_READ</td><td>Error</td><td>If the property can't be read.</td></tr></table></param>
    public bool CheckGetSize(params EntityMessageContainer[] messages)
    {
      return CheckGetSize(ErrorHandlingEnum.CheckException, messages);
    }

    /// <summary>
    /// Checks whether setting the property Alignment to the specified value is feasible without errors.
    /// </summary>
    /// <param name="value">Value which should be checked.</param>
    /// <param name="messages"><br /><br />Please refer to the following table for more information on the single <see cref="EntityErrorPriorityEnum"/>s:<br /><br /><table border="1" class="dtTABLE" cellspacing="0"><tr><td><b>Message</b></td><td><b>Priority</b></td><td><b>Cause of Error</b></td></tr><tr><td>MSG_PROP_VALUE_IS_NOT_WRITEABLE</td><td>Error</td><td>If the value can't be set, because the corresponding property is read-only.</td></tr></table></param>
    public bool CheckSetAlignment(AlignmentEnum value, params EntityMessageContainer[] messages)
    {
      return CheckSetAlignment(value, ErrorHandlingEnum.CheckException, messages);
    }

    /// <summary>
    /// Checks whether setting the property Alignment to the specified value is feasible without errors.
    /// </summary>
    internal bool CheckSetAlignment(AlignmentEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.GuiMode)
      {
        this.PropertyErrorMessages.Remove(AlignmentPropertyName);
      }
      // Writability is the only condition checked before a new alignment is stored. Any enum value
      // passes this check.
      bool ok = CheckIsWriteable(errorHandling, messages);
      return ok;
    }
    
    /// <summary>
    /// Checks whether setting the property PerInstanceMemory to the specified value is feasible without errors.
    /// </summary>
    /// <param name="value">Value which should be checked.</param>
    /// <param name="messages"><br /><br />Please refer to the following table for more information on the single <see cref="EntityErrorPriorityEnum"/>s:<br /><br /><table border="1" class="dtTABLE" cellspacing="0"><tr><td><b>Message</b></td><td><b>Priority</b></td><td><b>Cause of Error</b></td></tr><tr><td>MSG_PROP_VALUE_IS_NOT_WRITEABLE</td><td>Error</td><td>If the value can't be set, because the corresponding property is read-only.</td></tr></table></param>
    public bool CheckSetPerInstanceMemory(ObjectReference value, params EntityMessageContainer[] messages)
    {
      return CheckSetPerInstanceMemory(value, ErrorHandlingEnum.CheckException, messages);
    }

    /// <summary>
    /// Checks whether setting the property PerInstanceMemory to the specified value is feasible without errors.
    /// </summary>
    internal bool CheckSetPerInstanceMemory(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.GuiMode)
      {
        this.PropertyErrorMessages.Remove(PerInstanceMemoryPropertyName);
      }
      // The reference value itself is not inspected here, only whether the entity is writeable.
      bool ok = CheckIsWriteable(errorHandling, messages);
      return ok;
    }
    
    /// <summary>
    /// Checks whether setting the property Owner to the specified value is feasible without errors.
    /// </summary>
    /// <param name="value">Value which should be checked.</param>
    /// <param name="messages"><br /><br />Please refer to the following table for more information on the single <see cref="EntityErrorPriorityEnum"/>s:<br /><br /><table border="1" class="dtTABLE" cellspacing="0"><tr><td><b>Message</b></td><td><b>Priority</b></td><td><b>Cause of Error</b></td></tr><tr><td>MSG_PROP_VALUE_IS_NOT_WRITEABLE</td><td>Error</td><td>If the value can't be set, because the corresponding property is read-only.</td></tr><tr><td>MSG_PROP_VALUE_SET_CAUSES_CYCLE</td><td>Error</td><td>If the property is a containment or sub setted property which would cause a cycle when set.</td></tr><tr><td>MSG_PROP_VALUE_TYPE_IS_INCOMPATIBLE</td><td>Error</td><td>If the property type does not match the type of the entity set.</td></tr></table></param>
    public bool CheckSetPerInstanceMemorySizeOwner(ImplementationEntity value, params EntityMessageContainer[] messages)
    {
      return CheckSetPerInstanceMemorySizeOwner(value, ErrorHandlingEnum.CheckException, messages);
    }

    /// <summary>
    /// Checks whether setting the property Owner to the specified value is feasible without errors.
    /// </summary>
    internal bool CheckSetPerInstanceMemorySizeOwner(ImplementationEntity value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.GuiMode)
      {
        this.PropertyErrorMessages.Remove(PerInstanceMemorySizeOwnerPropertyName);
      }
      // Writability is checked first, and the owner check only runs when the entity is writeable.
      // The owner check covers cycles and type compatibility.
      bool ok = CheckIsWriteable(errorHandling, messages);
      // Short-circuit evaluation means that a read-only entity never reaches the cycle and type
      // checks.
      ok = ok && CheckSetOwner(value, errorHandling, messages);
      return ok;
    }
    
    /// <summary>
    /// Checks whether setting the property Size to the specified value is feasible without errors.
    /// </summary>
    internal bool CheckSetSize(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      if(errorHandling == ErrorHandlingEnum.GuiMode)
      {
        this.PropertyErrorMessages.Remove(SizePropertyName);
      }
      // The size check consists of the writability check alone. Zero is passed through like any
      // other integer, and zero means the size is derived from the entries.
      bool ok = CheckIsWriteable(errorHandling, messages);
      return ok;
    }

    /// <summary>
    /// Checks whether setting the property Size to the specified value is feasible without errors.
    /// </summary>
    /// <param name="value">Value which should be checked.</param>
    /// <param name="messages"><br /><br />Please refer to the following table for more information on the single <see cref="EntityErrorPriorityEnum"/>s:<br /><br /><table border="1" class="dtTABLE" cellspacing="0"><tr><td><b>Message</b></td><td><b>Priority</b></td><td><b>Cause of Error</b></td></tr><tr><td>MSG_PROP_VALUE_IS_NOT_WRITEABLE</td><td>Error</td><td>If the value can't be set, because the corresponding property is read-only.</td></tr><tr><td>MSG_PROP_VALUE_OUT_OF_RANGE</td><td>Error</td><td>If the new value is out of range.</td></tr></table></param>
    public bool CheckSetSize(int value, params EntityMessageContainer[] messages)
    {
      return CheckSetSize(value, ErrorHandlingEnum.CheckException, messages);
    }
    
    internal override object DeepCopy(ICopyProtocol copyProtocol)
    {
      // If this entity has already been copied within the current deep copy, the existing copy is
      // returned. This keeps each entity to a single copy when several paths lead to it, and it
      // also ends cycles.
      if(copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      else
      {
        // The copy constructor fills the fields only. The relations are rebuilt by the call that
        // follows.
        PerInstanceMemorySize newEntity =  new PerInstanceMemorySize(this, CopyKind.DeepCopy, copyProtocol);
        // This runs the same relation setup as loading from the database, so the copied reference
        // is registered as an owned role of the new entity.
        newEntity.InitializeByORMapper();
        return newEntity;
      }
    }
    
    private AlignmentEnum GetAlignment()
    {
      return this.alignment;
    }

    private ObjectReference GetPerInstanceMemory()
    {
      return this.perInstanceMemory;
    }

    private ImplementationEntity GetPerInstanceMemorySizeOwner()
    {
      // The cast assumes that the generic Owner always holds an ImplementationEntity or null. Any
      // other owner type throws an InvalidCastException here.
      return (ImplementationEntity)this.Owner;
    }

    private int GetSize()
    {
      return this.size;
    }
    
    private void Initialize()
    {
      // The field never holds null after construction. It starts as an empty reference whose
      // target type is restricted to PerInstanceMemory.
      this.perInstanceMemory = new ObjectReference(null, typeof(PerInstanceMemory));
    }
    
    private void InitializeByConstructor()
    {
      Initialize();
      // Role registration runs only when the runtime type is exactly this class, so a derived
      // class can finish its own fields first and then register once.
      if(this.GetType() == typeof(PerInstanceMemorySize))
      {
        this.InitializeSubsettedRolls();
      }
      // The entity becomes persistent only after its roles are registered, and only for the exact
      // type, for the same reason as the check above.
      if(this.GetType() == typeof(PerInstanceMemorySize))
      {
        MakePersistent();
      }
    }
    
    /// <summary>
    /// Called by the ORMapper to do all additional initializations which couldn't be done by the ORMapper directly from the database, especially to recreate relations between persistent entities. This method should not be called by user.
    /// </summary>
    public override void InitializeByORMapper()
    {
      // Base relations are restored before this class registers its own role on top of them.
      base.InitializeByORMapper();
      // The exact-type check keeps a derived class from registering the role twice.
      if(this.GetType() == typeof(PerInstanceMemorySize))
      {
        this.InitializeSubsettedRolls();
      }
    }
    
    private void InitializePrimitivesForCopy(PerInstanceMemorySize source)
    {
      this.size = source.size;
      this.alignment = source.alignment;
    }
    
    protected override void InitializeSubsettedRolls()
    {
      // The reference is listed as an owned entity under the role name "PerInstanceMemory".
      // Ownership-based operations such as copying and owner updates find it by that name.
      this.OwnedEntities.RegisterEntity(this.perInstanceMemory, this, "PerInstanceMemory");
      // This class's role is registered before the base class's roles.
      base.InitializeSubsettedRolls();
    }
    
    internal bool InternalCheckGetPerInstanceMemorySizeOwner(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      // This checks that the generic Owner can be read as the subsetted ImplementationEntity role,
      // and reports under both property names.
      return EntityBase.CheckGetSubsettedProperty<ImplementationEntity>(this.Owner, "Owner", "PerInstanceMemorySizeOwner", this, errorHandling, messages);
    }
    
    /// <summary>
    /// Gets/sets the references the declared <see cref="SoftwareSystems.InternalBehaviour.PerInstanceMemory" />.
    /// </summary>
    /// <value>
    /// <br />
    /// </value>
    /// <exception cref="MethodErrorException">is thrown, in case of a failed operation.<br />Please refer to the following table for more information on the single <see cref="EntityErrorPriorityEnum"/>s:<br /><br /><table border="1" class="dtTABLE" cellspacing="0"><tr><td><b>Message</b></td><td><b>Priority</b></td><td><b>Cause of Error</b></td></tr><tr><td>MSG_PROP_VALUE_CANNOT_BE_READ</td><td>Error</td><td>If the property can't be read.</td></tr><tr><td>MSG_PROP_VALUE_IS_NOT_WRITEABLE</td><td>Error</td><td>If the value can't be set, because the corresponding property is read-only.</td></tr><tr><td>MSG_SETTING_THE_VALUE_FOR_THE_PROPERTY_OF_ENTITY_FAILED_BECAUSE_THE_VALUE_WAS_INVALID</td><td>Error</td><td>If the new value is out of range or is not appropriate due to other reasons.</td></tr></table></exception>
    [Category("Debug")]
    public ObjectReference PerInstanceMemory
    {
      get
      {
        ObjectReference perInstanceMemory;
        this.TryGetPerInstanceMemory(out perInstanceMemory, ErrorHandlingEnum.ThrowException);
        return perInstanceMemory;
      }
      set
      {
        this.TrySetPerInstanceMemory(value, ErrorHandlingEnum.ThrowException);
      }
    }


    /// <summary>
    /// Gets/sets the referencing <see cref="ImplementationEntity" />.
    /// </summary>
    /// <value>
    /// <br />
    /// </value>
    /// <exception cref="MethodErrorException">is thrown, in case of a failed operation.<br />Please refer to the following table for more information on the single <see cref="EntityErrorPriorityEnum"/>s:<br /><br /><table border="1" class="dtTABLE" cellspacing="0"><tr><td><b>Message</b></td><td><b>Priority</b></td><td><b>Cause of Error</b></td></tr><tr><td>MSG_PROP_VALUE_CANNOT_BE_READ</td><td>Error</td><td>If the property can't be read.</td></tr><tr><td>MSG_PER_INSTANCE_MEMORY_SIZE_OWNER_PROPERTY_PER_INSTANCE_MEMORY_SIZE_OWNER_IS_NULL</td><td>Info</td><td>If a sub setted property has the value <c>null</c>.</td></tr><tr><td>MSG_PROP_VALUE_IS_NOT_WRITEABLE</td><td>Error</td><td>If the value can't be set, because the corresponding property is read-only.</td></tr><tr><td>MSG_PROP_VALUE_SET_CAUSES_CYCLE</td><td>Error</td><td>If the property is a containment or sub setted property which would cause a cycle when set.</td></tr><tr><td>MSG_PROP_VALUE_TYPE_IS_INCOMPATIBLE</td><td>Error</td><td>If the property type does not match the type of the entity set.</td></tr></table></exception>
    public ImplementationEntity PerInstanceMemorySizeOwner
    {
      get
      {
        ImplementationEntity perInstanceMemorySizeOwner;
        this.TryGetPerInstanceMemorySizeOwner(out perInstanceMemorySizeOwner, ErrorHandlingEnum.ThrowException);
        return perInstanceMemorySizeOwner;
      }
      set
      {
        this.TrySetPerInstanceMemorySizeOwner(value, ErrorHandlingEnum.ThrowException);
      }
    }
    
    /// <summary>
    /// Gets/sets the references the declared <see cref="SoftwareSystems.InternalBehaviour.PerInstanceMemory" />.
    /// </summary>
    /// <value>
    /// <br />
    /// </value>
    /// <exception cref="MethodErrorException">is thrown, in case of a failed operation.<br />Please refer to the following table for more information on the single <see cref="EntityErrorPriorityEnum"/>s:<br /><br /><table border="1" class="dtTABLE" cellspacing="0"><tr><td><b>Message</b></td><td><b>Priority</b></td><td><b>Cause of Error</b></td></tr><tr><td>MSG_PROP_VALUE_CANNOT_BE_READ</td><td>Error</td><td>If the property can't be read.</td></tr></table></exception>
    [Category("Debug")]
    public SoftwareSystems.InternalBehaviour.PerInstanceMemory PerInstanceMemoryTarget
    {
      get
      {
        ObjectReference perInstanceMemory;
        this.TryGetPerInstanceMemory(out perInstanceMemory, ErrorHandlingEnum.ThrowException);
        // The result is null when the reference has no target or its target is not a
        // PerInstanceMemory. It is not null when the check fails in throw mode, because that case
        // throws first.
        return perInstanceMemory.Target as SoftwareSystems.InternalBehaviour.PerInstanceMemory;
      }
    }
    
    internal void SetAlignment(AlignmentEnum value)
    {
      // Writing an equal value records no undo step and raises no change notification.
      if(this.alignment != value)
      {
        // The undo command is created before the field changes, so it captures the old value
        // alongside the new one.
        EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Alignment", this.alignment, value);
        this.alignment = value;
          this.NotifyPropertyChanged("Alignment");
      }
    }
    
    internal void SetPerInstanceMemory(ObjectReference value)
    {
      // This compares references, not targets. A different ObjectReference instance with the same
      // target still counts as a change. No undo command is recorded for this property.
      if(this.perInstanceMemory != value)
      {
        this.perInstanceMemory = value;
        this.NotifyPropertyChanged("PerInstanceMemory");
      }
    }

    internal void SetPerInstanceMemorySizeOwner(ImplementationEntity value)
    {
      // The Owner setter of the base carries out the reparenting. The extra notification only
      // announces the subsetted property name.
      if(Owner != value)
      {
        Owner = value;
        this.NotifyPropertyChanged("PerInstanceMemorySizeOwner");
      }
    }

    internal void SetSize(int value)
    {
      if(this.size != value)
      {
        // The old value is read before assignment, so the command can restore it. For example,
        // changing 0 to 64 records 0 and 64.
        EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Size", this.size, value);
        this.size = value;
          this.NotifyPropertyChanged("Size");
      }
    }
    
    /// <summary>
    /// Creates a new ShallowCopy of this <see cref="PerInstanceMemorySize"/> object.
    /// </summary>
    ///<returns>A torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.PerInstanceMemorySize object which is a shallow copy of this instance.</returns>
    public override object ShallowCopy()
    {
      // A shallow copy uses no copy protocol, because no cross references inside a copied tree
      // need to be mapped.
      PerInstanceMemorySize newEntity =  new PerInstanceMemorySize(this, CopyKind.ShallowCopy, null);
      // Shallow-copy initialization runs after the constructor has copied the fields and set the
      // reference owner.
      newEntity.InitializeShallowCopy(this);
      return newEntity;
    }

    /// <summary>
    /// Gets/sets the value of the per-instance memory in bytes.
    /// </summary>
    /// <value>
    /// <br />
    /// </value>
    /// <exception cref="MethodErrorException">is thrown, in case of a failed operation.<br />Please refer to the following table for more information on the single <see cref="EntityErrorPriorityEnum"/>s:<br /><br /><table border="1" class="dtTABLE" cellspacing="0"><tr><td><b>Message</b></td><td><b>Priority</b></td><td><b>Cause of Error</b></td></tr><tr><td>MSG_PROP_VALUE_CANNOT_BE_READ</td><td>Error</td><td>If the property can't be read.</td></tr><tr><td>MSG_PROP_VALUE_IS_NOT_WRITEABLE</td><td>Error</td><td>If the value can't be set, because the corresponding property is read-only.</td></tr><tr><td>MSG_PROP_VALUE_OUT_OF_RANGE</td><td>Error</td><td>If the new value is out of range.</td></tr></table></exception>
    [Category("Debug")]
    public int Size
    {
      get
      {
        int size;
        this.TryGetSize(out size, ErrorHandlingEnum.ThrowException);
        return size;
      }
      set
      {
        this.TrySetSize(value, ErrorHandlingEnum.ThrowException);
      }
    }
    
    /// <summary>
    /// Gets/sets the value of the per-instance memory in bytes.
    /// </summary>
    /// <value><br /></value>
    /// <exception cref="MethodErrorException">is thrown, in case of a failed operation.<br />Please refer to the following table for more information on the single <see cref="EntityErrorPriorityEnum"/>s:<br /><br /><table border="1" class="dtTABLE" cellspacing="0"><tr><td><b>Message</b></td><td><b>Priority</b></td><td><b>Cause of Error</b></td></tr><tr><td>MSG_PROP_VALUE_CANNOT_BE_READ</td><td>Error</td><td>If the property can't be read.</td></tr><tr><td>MSG_PROP_VALUE_IS_NOT_WRITEABLE</td><td>Error</td><td>If the value can't be set, because the corresponding property is read-only.</td></tr><tr><td>MSG_PROP_VALUE_OUT_OF_RANGE</td><td>Error</td><td>If the new value is out of range.</td></tr></table></exception>
    [Category("Content")]
    public int SizeGui
    {
      get
      {
        int size;
        this.TryGetSize(out size, ErrorHandlingEnum.GuiMode);
        return size;
      }
      set
      {
        this.TrySetSize(value, ErrorHandlingEnum.GuiMode);
      }
    }
    
        
    private bool TryGetAlignment(out AlignmentEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool ok = true;
      // The read check decides the outcome. On failure the caller receives the default of the type
      // together with false.
      if(this.CheckGetAlignment(errorHandling, messages))
      {
        value = this.GetAlignment();
      }
      else
      {
        ok = false;
        // On failure, an alignment of default(AlignmentEnum) is returned, which is the enum member
        // with value 0.
        value = default(AlignmentEnum);
      }
      return ok;
    }
    
    /// <summary>
    /// Tries to get the value of the property Alignment.
    /// </summary>
    /// <returns><c>true</c>, if the value could be gotten successfully. <c>false</c>, if the value could not be determined successfully due to an error which was reported.
    /// </returns><remarks>
    /// When no error occurred both out parameters contain valid values.
    /// In case of a failure, <c>value</c> contains a default value.
    /// </remarks>
    /// <param name="value">out parameter returning the value of the getter.</param>
    /// <param name="messages"><br /><br />Please refer to the following table for more information on the single <see cref="EntityErrorPriorityEnum"/>s:<br /><br /><table border="1" class="dtTABLE" cellspacing="0"><tr><td><b>Message</b></td><td><b>Priority</b></td><td><b>Cause of Error</b></td></tr><tr><td>MSG_PROP_VALUE_CANNOT_BE_READ</td><td>Error</td><td>If the property can't be read.</td></tr></table></param>
    public bool TryGetAlignment(out AlignmentEnum value, params EntityMessageContainer[] messages)
    {
      return TryGetAlignment(out value, ErrorHandlingEnum.CheckException, messages);
    }

    private bool TryGetPerInstanceMemory(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool ok = true;
      if(this.CheckGetPerInstanceMemory(errorHandling, messages))
      {
        value = this.GetPerInstanceMemory();
      }
      else
      {
        ok = false;
        // On failure the reference comes back as null, even though the field itself is never null.
        value = default(ObjectReference);
      }
      return ok;
    }
    
    /// <summary>
    /// Tries to get the value of the property PerInstanceMemory.
    /// </summary>
    /// <returns><c>true</c>, if the value could be gotten successfully. <c>false</c>, if the value could not be determined successfully due to an error which was reported.
    /// </returns><remarks>
    /// When no error occurred both out parameters contain valid values.
    /// In case of a failure, <c>value</c> contains a default value.
    /// </remarks>
    /// <param name="value">out parameter returning the value of the getter.</param>
    /// <param name="messages"><br /><br />Please refer to the following table for more information on the single <see cref="EntityErrorPriorityEnum"/>s:<br /><br /><table border="1" class="dtTABLE" cellspacing="0"><tr><td><b>Message</b></td><td><b>Priority</b></td><td><b>Cause of Error</b></td></tr><tr><td>MSG_PROP_VALUE_CANNOT_BE_READ</td><td>Error</td><td>If the property can't be read.</td></tr></table></param>
    public bool TryGetPerInstanceMemory(out ObjectReference value, params EntityMessageContainer[] messages)
    {
      return TryGetPerInstanceMemory(out value, ErrorHandlingEnum.CheckException, messages);
    }

    private bool TryGetPerInstanceMemorySizeOwner(out ImplementationEntity value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool ok = true;
      if(this.CheckGetPerInstanceMemorySizeOwner(errorHandling, messages))
      {
        value = this.GetPerInstanceMemorySizeOwner();
      }
      else
      {
        ok = false;
        // A failed owner read returns null, which cannot be told apart from an entity without an
        // owner unless the return value is checked.
        value = default(ImplementationEntity);
      }
      return ok;
    }
    
    /// <summary>
    /// Tries to get the value of the property Owner.
    /// </summary>
    /// <returns><c>true</c>, if the value could be gotten successfully. <c>false</c>, if the value could not be determined successfully due to an error which was reported.
    /// </returns><remarks>
    /// When no error occurred both out parameters contain valid values.
    /// In case of a failure, <c>value</c> contains a default value.
    /// </remarks>
    /// <param name="value">out parameter returning the value of the getter.</param>
    /// <param name="messages"><br /><br />Please refer to the following table for more information on the single <see cref="EntityErrorPriorityEnum"/>s:<br /><br /><table border="1" class="dtTABLE" cellspacing="0"><tr><td><b>Message</b></td><td><b>Priority</b></td><td><b>Cause of Error</b></td></tr><tr><td>MSG_PROP_VALUE_CANNOT_BE_READ</td><td>Error</td><td>If the property can't be read.</td></tr><tr><td>MSG_PER_INSTANCE_MEMORY_SIZE_OWNER_PROPERTY_PER_INSTANCE_MEMORY_SIZE_OWNER_IS_NULL</td><td>Info</td><td>If a sub setted property has the value <c>null</c>.</td></tr></table></param>
    public bool TryGetPerInstanceMemorySizeOwner(out ImplementationEntity value, params EntityMessageContainer[] messages)
    {
      return TryGetPerInstanceMemorySizeOwner(out value, ErrorHandlingEnum.CheckException, messages);
    }

    private bool TryGetSize(out int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool ok = true;
      if(this.CheckGetSize(errorHandling, messages))
      {
        value = this.GetSize();
      }
      else
      {
        ok = false;
        // On failure the size comes back as 0, which reads the same as "derived from the entries".
        // The return value is what tells the two cases apart.
        value = default(int);
      }
      return ok;
    }
    
    /// <summary>
    /// Tries to get the value of the property Size.
    /// </summary>
    /// <returns><c>true</c>, if the value could be gotten successfully. <c>false</c>, if the value could not be determined successfully due to an error which was reported.
    /// </returns><remarks>
    /// When no error occurred both out parameters contain valid values.
    /// In case of a failure, <c>value</c> contains a default value.
    /// </remarks>
    /// <param name="value">out parameter returning the value of the getter.</param>
    /// <param name="messages"><br /><br />Please refer to the following table for more information on the single <see cref="EntityErrorPriorityEnum"/>s:<br /><br /><table border="1" class="dtTABLE" cellspacing="0"><tr><td><b>Message</b></td><td><b>Priority</b></td><td><b>Cause of Error</b></td></tr><tr><td>MSG_PROP_VALUE_CANNOT_BE_READ</td><td>Error</td><td>If the property can't be read.</td></tr></table></param>
    public bool TryGetSize(out int value, params EntityMessageContainer[] messages)
    {
      return TryGetSize(out value, ErrorHandlingEnum.CheckException, messages);
    }

    private bool TrySetAlignment(AlignmentEnum value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool ok = true;
      // The value is stored only when every check passes. Otherwise nothing changes and false is
      // returned.
      if(CheckSetAlignment(value, errorHandling, messages))
      {
        this.SetAlignment(value);
      }
      else
      {
        ok = false;
      }
      return ok;
    }
    
    /// <summary>
    /// Tries to set the value of the property Alignment.
    /// </summary>
    /// <returns><c>true</c>, if the value could be set successfully.</returns>
    /// <remarks>
    /// Using <see cref="MethodErrorException" /> instead of the TryXXX method
    /// the reason for failure can be determined.
    /// </remarks>
    /// <param name="value">The new value to be set.</param>
    /// <param name="messages"><br /><br />Please refer to the following table for more information on the single <see cref="EntityErrorPriorityEnum"/>s:<br /><br /><table border="1" class="dtTABLE" cellspacing="0"><tr><td><b>Message</b></td><td><b>Priority</b></td><td><b>Cause of Error</b></td></tr><tr><td>MSG_PROP_VALUE_IS_NOT_WRITEABLE</td><td>Error</td><td>If the value can't be set, because the corresponding property is read-only.</td></tr></table></param>
    public bool TrySetAlignment(AlignmentEnum value, params EntityMessageContainer[] messages)
    {
      return TrySetAlignment(value, ErrorHandlingEnum.CheckException, messages);
    }

    private bool TrySetPerInstanceMemory(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool ok = true;
      if(CheckSetPerInstanceMemory(value, errorHandling, messages))
      {
        // The setter compares and notifies. The try method only gates on the checks.
        this.SetPerInstanceMemory(value);
      }
      else
      {
        ok = false;
      }
      return ok;
    }
    
    /// <summary>
    /// Tries to set the value of the property PerInstanceMemory.
    /// </summary>
    /// <returns><c>true</c>, if the value could be set successfully.</returns>
    /// <remarks>
    /// Using <see cref="MethodErrorException" /> instead of the TryXXX method
    /// the reason for failure can be determined.
    /// </remarks>
    /// <param name="value">The new value to be set.</param>
    /// <param name="messages"><br /><br />Please refer to the following table for more information on the single <see cref="EntityErrorPriorityEnum"/>s:<br /><br /><table border="1" class="dtTABLE" cellspacing="0"><tr><td><b>Message</b></td><td><b>Priority</b></td><td><b>Cause of Error</b></td></tr><tr><td>MSG_PROP_VALUE_IS_NOT_WRITEABLE</td><td>Error</td><td>If the value can't be set, because the corresponding property is read-only.</td></tr></table></param>
    public bool TrySetPerInstanceMemory(ObjectReference value, params EntityMessageContainer[] messages)
    {
      return TrySetPerInstanceMemory(value, ErrorHandlingEnum.CheckException, messages);
    }

    private bool TrySetPerInstanceMemorySizeOwner(ImplementationEntity value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool ok = true;
      // A failed check leaves the current owner unchanged.
      if(CheckSetPerInstanceMemorySizeOwner(value, errorHandling, messages))
      {
        this.SetPerInstanceMemorySizeOwner(value);
      }
      else
      {
        ok = false;
      }
      return ok;
    }
    
    /// <summary>
    /// Tries to set the value of the property Owner.
    /// </summary>
    /// <returns><c>true</c>, if the value could be set successfully.</returns>
    /// <remarks>
    /// Using <see cref="MethodErrorException" /> instead of the TryXXX method
    /// the reason for failure can be determined.
    /// </remarks>
    /// <param name="value">The new value to be set.</param>
    /// <param name="messages"><br /><br />Please refer to the following table for more information on the single <see cref="EntityErrorPriorityEnum"/>s:<br /><br /><table border="1" class="dtTABLE" cellspacing="0"><tr><td><b>Message</b></td><td><b>Priority</b></td><td><b>Cause of Error</b></td></tr><tr><td>MSG_PROP_VALUE_IS_NOT_WRITEABLE</td><td>Error</td><td>If the value can't be set, because the corresponding property is read-only.</td></tr><tr><td>MSG_PROP_VALUE_SET_CAUSES_CYCLE</td><td>Error</td><td>If the property is a containment or sub setted property which would cause a cycle when set.</td></tr><tr><td>MSG_PROP_VALUE_TYPE_IS_INCOMPATIBLE</td><td>Error</td><td>If the property type does not match the type of the entity set.</td></tr></table></param>
    public bool TrySetPerInstanceMemorySizeOwner(ImplementationEntity value, params EntityMessageContainer[] messages)
    {
      return TrySetPerInstanceMemorySizeOwner(value, ErrorHandlingEnum.CheckException, messages);
    }

    private bool TrySetSize(int value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
      bool ok = true;
      // The size is stored only after the checks pass, and the setter then skips values that are
      // equal to the current size.
      if(CheckSetSize(value, errorHandling, messages))
      {
        this.SetSize(value);
      }
      else
      {
        ok = false;
      }
      return ok;
    }
    
    /// <summary>
    /// Tries to set the value of the property Size.
    /// </summary>
    /// <returns><c>true</c>, if the value could be set successfully.</returns>
    /// <remarks>
    /// Using <see cref="MethodErrorException" /> instead of the TryXXX method
    /// the reason for failure can be determined.
    /// </remarks>
    /// <param name="value">The new value to be set.</param>
    /// <param name="messages"><br /><br />Please refer to the following table for more information on the single <see cref="EntityErrorPriorityEnum"/>s:<br /><br /><table border="1" class="dtTABLE" cellspacing="0"><tr><td><b>Message</b></td><td><b>Priority</b></td><td><b>Cause of Error</b></td></tr><tr><td>MSG_PROP_VALUE_IS_NOT_WRITEABLE</td><td>Error</td><td>If the value can't be set, because the corresponding property is read-only.</td></tr><tr><td>MSG_PROP_VALUE_OUT_OF_RANGE</td><td>Error</td><td>If the new value is out of range.</td></tr></table></param>
    public bool TrySetSize(int value, params EntityMessageContainer[] messages)
    {
      return TrySetSize(value, ErrorHandlingEnum.CheckException, messages);
    }
    #endregion
  }
}
