/*
 * THIS IS AN AUTO-GENERATED FILE FROM THE ENTITY APP WIZARD.
 *
 * If you don't remove files from the entity model, do not change them.
 * This file is part of the code generator and will be overwritten when generating.
 *
 * If you need to extend the entity, do this within another project using inheritance.
 *
 * HOW TO EXTEND AN ENTITY CORRECTLY?
 * 1.) Create a new class, that derives from *this* class. Define this class also as abstract.
 * For example
 * {
 *   public abstract class MyExtendedEntity : <thisclassname>
 *  {
 *   }
 * }
 * 2.) In the factory (and only there) use "OpenAccessExtensionRegistry.ExtendType(...)" to
 * define that MyExtendedEntity should be used instead of the basic type. Example:
 * {
 *   OpenAccessExtensionRegistry.ExtendType(typeof(<thisclassname>), typeof(MyExtendedEntity));
 * }
 * 
 */
using System;
using System.Linq;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;
using System.Linq.Expressions;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.Communication;











using torneTec.SystemDesk.Entities.Topology;




namespace torneTec.SystemDesk.Entities.Communication
{
  /// <summary>
  /// LinConfigurationEntry class.
  /// </summary>
  [DomainClassInfo()]
    [Persistent()]
  [Serializable()]
  public abstract class LinConfigurationEntry : ScheduleTableEntry
  {
    #region Constructors and destructors

    #region Constructor for only ORM purposes
    /// <summary>
    /// Constructor for only ORM purposes.
    /// PRIVATE! If you need to extend this class, create own constructors with your own initialization calls
    /// to <c>OpenAccessInitialize(null)</c>.
    /// </summary>
    [Obsolete("Only ORM purposes")]
    protected LinConfigurationEntry()
      : base()
    {
    }
    #endregion

    #region Default constructor

    /// <summary>
    /// Default constructor.
    /// </summary>
    public LinConfigurationEntry(LinScheduleTableValue owner)
      : base(owner)
    {
    }
    #endregion

    #region Copy constructor
    /// <summary>
    /// Copy constructor.
    /// </summary>
    /// <param name="source">The source.</param>
    /// <param name="copyProtocol">The copy protocol.</param>
#pragma warning disable 109
    protected LinConfigurationEntry(LinConfigurationEntry source, ICopyProtocol copyProtocol)
      : base(source, copyProtocol)
    {
      // The reference object is deep-copied through the copy protocol instead of being shared, so
      // the copy owns its own ObjectReference.
      if (source.assignedController != null)
      {
        this.assignedController = source.assignedController.DeepCopy(copyProtocol) as ObjectReference;
      }
      else
      {
        this.assignedController = null;
      }

      // Runs after the field is assigned, including when it is null, so the new reference is
      // attached to this copy as owner.
      UpdateOwnerAfterCopy(this.assignedController);

    }
#pragma warning restore 109

    #endregion

    #endregion

    #region Supported Domain Access
    /// <summary>
    /// Delete PropertyChild.
    /// </summary>
    /// <param name="child">The referenced child element to remove.</param>
    /// <returns><c>true</c> if child was removed, otherwise the result of the base class.</returns>
    protected override bool DeletePropertyChild(BaseElement child)
    {
      // Compared as object references so that only the exact stored reference instance counts as
      // this property's child.
      if ((object)child == (object)this.assignedController)
      {
        // Clears the reference through the normal setter path, bypassing TrySetAssignedController,
        // which would reject null.
        SetAssignedController(null);
        return true;
      }
      return base.DeletePropertyChild(child);
    }


    #endregion

    #region Supported Domain Properties

    #region LinConfigurationEntry.AssignedController

    /// <summary>
    /// Readonly reference property 'AssignedController'. May be null if no value is set.
    /// </summary>
    /// <remarks>
    /// Usage hint:
    /// <seealso cref="torneTec.SystemDesk.Entities.Communication.LinConfigurationEntry.TrySetAssignedController(torneTec.SystemDesk.Entities.Topology.LinSlaveValue)"/>
    /// </remarks>
    [System.ComponentModel.Category("Debug")]
    [FieldAlias("assignedController")]
    [UncheckedGetter()]
    [PropertyChangedEvent()]
    public torneTec.SystemDesk.Entities.Topology.LinSlaveValue AssignedController
    {
      get
      {
        return GetAssignedController();
      }
      set
      {
        ElementCheckResult result = TrySetAssignedController(value);
        // Turns a failed check, such as a read-only entry or a null value, into an exception for
        // plain property assignment.
        EvaluateResultForException(result);
      }
    }

    private torneTec.SystemDesk.Entities.Topology.LinSlaveValue GetAssignedController()
    {
      // Returns null both when nothing is stored and when the stored reference cannot resolve its
      // target.
      if (this.assignedController == null || this.assignedController.CheckGetTarget() == false)
        return null;
      return (torneTec.SystemDesk.Entities.Topology.LinSlaveValue) this.assignedController.Target;
    }

    private void SetAssignedController(torneTec.SystemDesk.Entities.Topology.LinSlaveValue value)
    {
      // createNew is false, so SetORProperty is not asked to create a new reference object for the
      // value.
      bool createNew = false;
      // SetORProperty receives this callback so it can replace the stored reference itself; a null
      // value clears the property.
      Action<ObjectReference> setOR = (newOR) => { this.assignedController = newOR; };
      SetORProperty(this.assignedController, setOR, value, createNew, this, "AssignedController", SynchronizationRelevanceKind.Standard);
    }

    /// <summary>
    /// Checks if <see cref="torneTec.SystemDesk.Entities.Communication.LinConfigurationEntry.TrySetAssignedController(torneTec.SystemDesk.Entities.Topology.LinSlaveValue)"/> will succeed.
    /// </summary>
    /// <param name="value">The new value that should be assigned to the property, <c>AssignedController</c>.</param>
    /// <returns><c>Empty</c> on success, <c>Failure</c> if arguments are invalid.</returns>
    /// <remarks>
    /// Usage hint:
    /// <seealso cref="torneTec.SystemDesk.Entities.Communication.LinConfigurationEntry.TrySetAssignedController(torneTec.SystemDesk.Entities.Topology.LinSlaveValue)"/>
    /// </remarks>
    public ElementCheckResult CheckSetAssignedController(torneTec.SystemDesk.Entities.Topology.LinSlaveValue value)
    {
      // Writeability is checked first; the null check is only combined in when that check has not
      // already failed.
      ElementCheckResult result = CheckIsWriteable();
      if (result != false) result &= IsAssignedControllerNull(value);
      return result;
    }

    /// <summary>
    /// Try to set value to property AssignedController.
    /// </summary>
    /// <param name="value">The new value that should be assigned to the property, <c>AssignedController</c>.</param>
    /// <returns><c>Failure</c> on error, <c>Empty</c> on success.</returns>
    public ElementCheckResult TrySetAssignedController(torneTec.SystemDesk.Entities.Topology.LinSlaveValue value)
    {
      ElementCheckResult result = CheckSetAssignedController(value);
      // The value is applied only on full success, so a failed check leaves the property unchanged
      // and returns the failure to the caller.
      if (result == true)
      {
        SetAssignedController(value);
      }
      return result;
    }

    private ElementCheckResult IsAssignedControllerNull(torneTec.SystemDesk.Entities.Topology.LinSlaveValue value)
    {
      // Null is always rejected for public writes; only internal paths such as deletion and paste
      // cleanup can clear the reference.
      if (value == null)
      {
        // The message and the exception are built lazily through delegates, so a failure only
        // creates them when a caller asks for one.
        return new ElementCheckResult(() =>
        {
          return new PropertyCannotBeSetToNullMessage("AssignedController"); 
        }, 
        () =>
        {
          return new PropertyCannotBeSetToNullException(new PropertyCannotBeSetToNullMessage("AssignedController")); 
        });
      }
      return ElementCheckResult.Empty;
    }

    /// <summary>
    /// Checks the entity after it was pasted. 
    /// </summary>
    public override void CheckAfterPaste()
    {
      base.CheckAfterPaste();
      if (this.AssignedController != null)
      {
        // After pasting, a controller that does not share the same first CommunicationValue owner
        // as this entry is cleared, so no reference crosses into another communication.
        if (ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<CommunicationValue>(this, this.AssignedController) == false)
          SetAssignedController(null);
      }
    }
    #endregion

    #endregion
    #region Extended metadata
    /// <summary>
    /// Overridden to definitively register attributes of the domain class.
    /// </summary>
    protected override DomainClassInfo CreateDomainClassInfo()
    {
      DomainClassInfo info = base.CreateDomainClassInfo();
      // Registered as an owned-entities field, which matches the attribute on the backing field
      // and its role in copying and child deletion.
      info.AddElementScalarFieldInfo<ObjectReference>("assignedController", ElementScalarFieldGetter_assignedController, ElementScalarFieldSetter_assignedController, BaseElement.OwnedEntitiesAttribute.ID);
      return info;
    }
    #endregion
  
    #region Supported OpenAccess enhanced members

    #region OpenAccessEnhancedStaticMembers

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    static LinConfigurationEntry()
    {
      // The field array order defines the field numbers, so assignedController is field 0 relative
      // to the inherited count, matching the switch cases below.
      System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[]{(typeof(LinConfigurationEntry)).GetField("assignedController", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)};
      System.Type baseType = typeof(ScheduleTableEntry);
      OpenAccessEnhancedSlotCount = 1;
      // The inherited count must be taken from ScheduleTableEntry before registration, since every
      // field index in this class is offset by it.
      OpenAccessEnhancedInheritedFieldCount = ScheduleTableEntry.OpenAccessEnhancedGetManagedFieldCount();
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(LinConfigurationEntry), fields, baseType, (Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)null);
    }

    #endregion

    #region OpenAccessEnhancedStaticMethods

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
      // Total managed fields equal this class's single slot plus all inherited ones; a derived
      // class uses this result as its own offset.
      return 1 + OpenAccessEnhancedInheritedFieldCount;
    }

    #endregion

    #region OpenAccessEnhancedFields

    /// <summary>
    /// The attribute marks the reference object as owned by this entry, which is why it is
    /// deep-copied and removed as a child.
    /// </summary>
    [BaseElement.OwnedEntities]
    private torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference assignedController;

    private static readonly int OpenAccessEnhancedInheritedFieldCount;

    private static readonly int OpenAccessEnhancedSlotCount;

    #endregion

    #region OpenAccessEnhancedNewInstance

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object identity)
    {
      // Returns null for both overloads, so the persistence layer cannot create instances through
      // this abstract class.
      return null;
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
      return null;
    }
    #endregion

    #region OpenAccessEnhancedMemberwiseClone

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override object OpenAccessEnhancedMemberwiseClone()
    {
      // No extra work is needed here, because the only field is a reference that the base clone
      // already copies member by member.
      LinConfigurationEntry result = (LinConfigurationEntry)base.OpenAccessEnhancedMemberwiseClone();
      return result;
    }
    #endregion

    #region OpenAccessEnhancedReplaceField

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNo)
    {
      // Field numbers are global across the class chain: this class's one field sits at index
      // OpenAccessEnhancedInheritedFieldCount, so with 3 inherited fields, fieldNo 3 maps to case
      // 0 and anything else goes to the base class.
      switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0: this.assignedController = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNo); break;
        default: base.OpenAccessEnhancedReplaceField(fieldNo); break;
      }
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetassignedController(LinConfigurationEntry instance)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          int field = 0 + OpenAccessEnhancedInheritedFieldCount;
          // When a state manager is attached and the field is not loaded yet, the value is fetched
          // through it rather than read from the possibly stale backing field.
          if(!sm.isLoaded(instance, field))
            return (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)sm.getObjectField(instance, field, instance.assignedController);
        }
        return instance.assignedController;
      }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSetassignedController(LinConfigurationEntry instance, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
      {
        Telerik.OpenAccess.SPI.dataobjects.StateManager sm = instance.OpenAccessEnhancedStateManager;
        if (sm != null)
        {
          // With a state manager, the write goes through it with the old and new value so the
          // change is tracked; only detached instances write the field directly.
          sm.setObjectField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.assignedController, value);
        }
        else instance.assignedController = value;
      }
    private static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference ElementScalarFieldGetter_assignedController(IBaseElement item)
    {
      return LinConfigurationEntry.OpenAccessEnhancedGetassignedController((LinConfigurationEntry)item);
    }
    private static void ElementScalarFieldSetter_assignedController(IBaseElement item, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
    {
      LinConfigurationEntry.OpenAccessEnhancedSetassignedController((LinConfigurationEntry)item, value);
    }

    #endregion

    #region OpenAccessEnhancedProvideField

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNo)
    {
      switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
      {
        case 0: OpenAccessEnhancedStateManager.providedObjectField(this, fieldNo, this.assignedController); break;
        default: base.OpenAccessEnhancedProvideField(fieldNo); break;
      }
    }
    #endregion

    #region OpenAccessEnhancedCopyField

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedCopyField(int fieldNo)
    {
      switch (fieldNo - OpenAccessEnhancedInheritedFieldCount)
      {
        // No case handles this class's field, so copying field 0 does nothing here and nothing is
        // passed to the base class either.
        default: break;
      }
    }
    #endregion

    #endregion
  }
}
