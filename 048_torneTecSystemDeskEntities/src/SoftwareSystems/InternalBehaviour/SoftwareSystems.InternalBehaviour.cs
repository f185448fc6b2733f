using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
  #region InternalBehaviourEntityValue
  /// <summary>
  /// An internal behavior (one per component type) holds a set of runnable entities (RunnableEntity), which are accessible sequences of runnable items (Runnable) and a default implementation (realization of the InternalBehavior).
  /// <para>Typical use case: The internal behavior holds a list of RunnableEntities which are executed in a specific order within the component instance. A container of the RunnableEntities can trigger the execution process. The appropriate API method is SoftwareComponentOrCompositionInstance.SoftwareRunnableContainerInstance.</para>
  /// </summary>
  [StandardIcon(typeof(SoftwareSystemsResources), "InternalBehaviourIcon")]
  public partial class InternalBehaviourEntityValue : SynchronizableValueElement, IChildSortableEntity, IAffectsImplementationSelection, IAffectsRunnableMapping, IIdeProjectConfig
  {
    /// <summary>
    /// The value itself is not inspected. Writability of the pool alone decides the result.
    /// </summary>
    public ElementCheckResult CheckSetVariablePool(String value)
    {
      ElementCheckResult checkResult = CheckIsVariablePoolWriteable();
      return checkResult;
    }

    public ElementCheckResult CheckIsIdeProjectConfigDataWriteable()
    {
      // The IDE project config, the variable pool and the multiple-instantiation flag are all
      // writable exactly when synchronized properties are writable.
      return CheckIsSynchronizedPropertyWritable();
    }

    internal ElementCheckResult CheckIsVariablePoolWriteable()
    {
      return CheckIsSynchronizedPropertyWritable();
    }

    /// <summary>
    /// The proposed value is ignored here. Only whether the property may be written at all is
    /// checked.
    /// </summary>
    public ElementCheckResult CheckSetSupportsMultipleInstantiation(Boolean value)
    {
      return CheckIsSupportsMultipleInstantiationWriteable();
    }

    public ElementCheckResult CheckIsSupportsMultipleInstantiationWriteable()
    {
      return CheckIsSynchronizedPropertyWritable();
    }

    /// <summary>INTERNAL API METHOD. FOR COPYING ONLY</summary>
    internal override Object DeepCopy(ICopyProtocol copyProtocol)
    {
      // A copy protocol maps each original to its copy. Returning the recorded copy means an
      // element reached twice through shared references or cycles is copied only once. It also
      // stops recursion from looping forever.
      if (copyProtocol.Contains(this))
      {
        return copyProtocol[this];
      }
      else
      {
        // The copy constructor receives the protocol so that child elements are copied through the
        // same map and stay consistent with this copy.
        InternalBehaviourEntityValue result = new InternalBehaviourEntityValue(this, copyProtocol);
        // The ORM initialization runs on the new copy before it is handed back, so callers never
        // see a copy that has been constructed but not initialized.
        result.InitializeByORMapper();
        return result;
      }
    }

    /// <summary>INTERNAL API METHOD. FOR OBJECT LINKING ONLY</summary>
    internal void SetDefaultImplementation(ImplementationEntityValue value)
    {
      // The default implementation is stored through the OR property helper under the name
      // "DefaultImplementation". It is marked Affecting, unlike the primitive setters below, which
      // use UpdateCounter.
      BaseElement.SetORProperty(this.defaultImplementation, newOR => this.defaultImplementation = newOR, value, true, this, "DefaultImplementation", SynchronizationRelevanceKind.Affecting);

      // Every owned implementation is told that ActualImage changed, not only the old and new
      // defaults. Whichever implementations the switch affects are therefore covered.
      foreach (ImplementationEntityValue child in this.implementations)
      {
        // The notification goes out only after the default reference has been set, so handlers
        // that re-read ActualImage see the new default.
        child.NotifyPropertyChanged("ActualImage");
      }
    }

    /// <summary>INTERNAL API METHOD. FOR OBJECT LINKING ONLY</summary>
    internal void SetIdeProjectConfigData(IdeProjectConfig value)
    {
      // Reference inequality guards the update, so setting the same config object again sends no
      // change notification.
      if (this.ideProjectConfigData != value)
      {
        // The previous value is captured before it is overwritten, because the update needs both
        // the old and the new element.
        BaseElement oldValue = this.ideProjectConfigData;
        this.ideProjectConfigData = value;
        UpdateAfterPropertyChange(oldValue, value, "IdeProjectConfigData");
      }
    }

    internal void SetVariablePool(String value)
    {
      // The static String.Equals treats two nulls as equal but null and "" as different. Changing
      // between null and empty therefore still counts as a change.
      if (!String.Equals(this.variablePool, value))
      {
        this.variablePool = value;
        // Pool changes are reported with UpdateCounter relevance, not Affecting.
        UpdateAfterPrimitiveChange("VariablePool", SynchronizationRelevanceKind.UpdateCounter);
      }
    }

    internal void SetSupportsMultipleInstantiation(Boolean value)
    {
      // Notification fires only on a real flip of the flag, so repeated sets with the same value
      // are silent.
      if (this.supportsMultipleInstantiation != value)
      {
        this.supportsMultipleInstantiation = value;
        UpdateAfterPrimitiveChange("SupportsMultipleInstantiation", SynchronizationRelevanceKind.UpdateCounter);
      }
    }

    #region Factories

    /// <summary>INTERNAL API METHOD. FOR OBJECT LINKING ONLY. IMPORTANT: SUBCLASSES OF THIS METHOD HAVE TO CALL THIS METHOD IN ORDER TO ADD CHILDREN AT SUBCLASSES LIKE A PORT OR A SWCOMPONENT.</summary>
    internal override void AddWithoutTests(System.Collections.IList list, Object newObject)
    {
      // the object must be found in the property RteEvents
      if (list == this.rteEvents)
      {
        // AddWithoutTests runs no CheckAdd step, so callers must already have validated the
        // object. The cast throws if an object of the wrong type is passed for this list.
        // InternalAdd returns the position the item actually took, and the event is built from
        // that position.
        int internalIndex = this.rteEvents.InternalAdd((RteEventValue)newObject);
        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(this.rteEvents, internalIndex, newObject);
        // A null old value with the new object describes a pure addition to listeners.
        this.UpdateAfterListChange<RteEventValue>(null, (RteEventValue)newObject, this.rteEvents, eventArgs);
      }
      // the object must be found in the property ServiceNeeds
      else if (list == this.serviceNeeds)
      {
        int internalIndex = this.serviceNeeds.InternalAdd((ServiceNeedValue)newObject);
        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(this.serviceNeeds, internalIndex, newObject);
        this.UpdateAfterListChange<ServiceNeedValue>(null, (ServiceNeedValue)newObject, this.serviceNeeds, eventArgs);
      }
      // the object must be found in the property PortArgumentLists
      else if (list == this.portArgumentLists)
      {
        int internalIndex = this.portArgumentLists.InternalAdd((PortArgumentListValue)newObject);
        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(this.portArgumentLists, internalIndex, newObject);
        this.UpdateAfterListChange<PortArgumentListValue>(null, (PortArgumentListValue)newObject, this.portArgumentLists, eventArgs);
      }
      // the object must be found in the property PerInstanceMemorySections
      else if (list == this.perInstanceMemorySections)
      {
        int internalIndex = this.perInstanceMemorySections.InternalAdd((PerInstanceMemory)newObject);
        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(this.perInstanceMemorySections, internalIndex, newObject);
        this.UpdateAfterListChange<PerInstanceMemory>(null, (PerInstanceMemory)newObject, this.perInstanceMemorySections, eventArgs);
      }
      // the object must be found in the property ExclusiveAreas
      else if (list == this.exclusiveAreas)
      {
        int internalIndex = this.exclusiveAreas.InternalAdd((ExclusiveArea)newObject);
        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(this.exclusiveAreas, internalIndex, newObject);
        this.UpdateAfterListChange<ExclusiveArea>(null, (ExclusiveArea)newObject, this.exclusiveAreas, eventArgs);
      }
      // the object must be found in the property Implementations
      else if (list == this.implementations)
      {
        int internalIndex = this.implementations.InternalAdd((ImplementationEntityValue)newObject);
        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(this.implementations, internalIndex, newObject);
        this.UpdateAfterListChange<ImplementationEntityValue>(null, (ImplementationEntityValue)newObject, this.implementations, eventArgs);
      }
      // the object must be found in the property InterRunnableVariables
      else if (list == this.interRunnableVariables)
      {
        int internalIndex = this.interRunnableVariables.InternalAdd((InterRunnableVariableValue)newObject);
        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(this.interRunnableVariables, internalIndex, newObject);
        this.UpdateAfterListChange<InterRunnableVariableValue>(null, (InterRunnableVariableValue)newObject, this.interRunnableVariables, eventArgs);
      }
      // the object must be found in the property Runnables
      else if (list == this.runnables)
      {
        int internalIndex = this.runnables.InternalAdd((RunnableValue)newObject);
        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(this.runnables, internalIndex, newObject);
        this.UpdateAfterListChange<RunnableValue>(null, (RunnableValue)newObject, this.runnables, eventArgs);
      }
      // the object must be found in the property PerInstanceCalibrationParameters
      else if (list == this.perInstanceCalibrationParameters)
      {
        // Both calibration parameter lists hold IBCalibrationParameterValue. The target list can
        // only be told apart by comparing list references, never by the object's type.
        int internalIndex = this.perInstanceCalibrationParameters.InternalAdd((IBCalibrationParameterValue)newObject);
        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(this.perInstanceCalibrationParameters, internalIndex, newObject);
        this.UpdateAfterListChange<IBCalibrationParameterValue>(null, (IBCalibrationParameterValue)newObject, this.perInstanceCalibrationParameters, eventArgs);
      }
      // the object must be found in the property SharedCalibrationParameters
      else if (list == this.sharedCalibrationParameters)
      {
        int internalIndex = this.sharedCalibrationParameters.InternalAdd((IBCalibrationParameterValue)newObject);
        EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(this.sharedCalibrationParameters, internalIndex, newObject);
        this.UpdateAfterListChange<IBCalibrationParameterValue>(null, (IBCalibrationParameterValue)newObject, this.sharedCalibrationParameters, eventArgs);
      }
      else
      {
        // Lists not owned by this class are handed to the base class, which has to handle the
        // other children.
        base.AddWithoutTests(list, newObject);
      }
    }

    /// <summary>INTERNAL API METHOD. FOR OBJECT LINKING ONLY. IMPORTANT: SUBCLASSES OF THIS METHOD HAVE TO CALL THIS METHOD IN ORDER TO ADD CHILDREN AT SUBCLASSES LIKE A PORT OR A SWCOMPONENT.</summary>
    internal override Int32 Add(System.Collections.IList list, Object newObject)
    {
      // the object must be found in the property RteEvents
      if (list == this.rteEvents)
      {
        // Add routes to the typed add method for the matching list. It returns that method's
        // result as the index.
        return this.AddRteEvent((RteEventValue)newObject);
      }
      // the object must be found in the property ServiceNeeds
      else if (list == this.serviceNeeds)
      {
        return this.AddServiceNeed((ServiceNeedValue)newObject);
      }
      // the object must be found in the property PortArgumentLists
      else if (list == this.portArgumentLists)
      {
        return this.AddPortArgumentList((PortArgumentListValue)newObject);
      }
      // the object must be found in the property PerInstanceMemorySections
      else if (list == this.perInstanceMemorySections)
      {
        return this.AddPerInstanceMemory((PerInstanceMemory)newObject);
      }
      // the object must be found in the property ExclusiveAreas
      else if (list == this.exclusiveAreas)
      {
        return this.AddExclusiveArea((ExclusiveArea)newObject);
      }
      // the object must be found in the property Implementations
      else if (list == this.implementations)
      {
        return this.AddImplementation((ImplementationEntityValue)newObject);
      }
      // the object must be found in the property InterRunnableVariables
      else if (list == this.interRunnableVariables)
      {
        return this.AddInterRunnableVariable((InterRunnableVariableValue)newObject);
      }
      // the object must be found in the property Runnables
      else if (list == this.runnables)
      {
        return this.AddRunnable((RunnableValue)newObject);
      }
      // the object must be found in the property PerInstanceCalibrationParameters
      else if (list == this.perInstanceCalibrationParameters)
      {
        return this.AddPerInstanceCalibrationParameter((IBCalibrationParameterValue)newObject);
      }
      // the object must be found in the property SharedCalibrationParameters
      else if (list == this.sharedCalibrationParameters)
      {
        return this.AddSharedCalibrationParameter((IBCalibrationParameterValue)newObject);
      }
      else
      {
        // Any list not recognized here falls back to the base implementation.
        return base.Add(list, newObject);
      }
    }

    /// <summary>INTERNAL API METHOD. FOR OBJECT LINKING ONLY. IMPORTANT: SUBCLASSES OF THIS METHOD HAVE TO CALL THIS METHOD IN ORDER TO ADD CHILDREN AT SUBCLASSES LIKE A PORT OR A SWCOMPONENT.</summary>
    internal override void Insert(System.Collections.IList list, Int32 index, Object newObject)
    {
      // the object must be found in the property RteEvents
      if (list == this.rteEvents)
      {
        this.InsertRteEvent(index, (RteEventValue)newObject);
      }
      // the object must be found in the property ServiceNeeds
      else if (list == this.serviceNeeds)
      {
        this.InsertServiceNeed(index, (ServiceNeedValue)newObject);
      }
      // the object must be found in the property PortArgumentLists
      else if (list == this.portArgumentLists)
      {
        this.InsertPortArgumentList(index, (PortArgumentListValue)newObject);
      }
      // the object must be found in the property PerInstanceMemorySections
      else if (list == this.perInstanceMemorySections)
      {
        this.InsertPerInstanceMemory(index, (PerInstanceMemory)newObject);
      }
      // the object must be found in the property ExclusiveAreas
      else if (list == this.exclusiveAreas)
      {
        this.InsertExclusiveArea(index, (ExclusiveArea)newObject);
      }
      // the object must be found in the property Implementations
      else if (list == this.implementations)
      {
        this.InsertImplementation(index, (ImplementationEntityValue)newObject);
      }
      // the object must be found in the property InterRunnableVariables
      else if (list == this.interRunnableVariables)
      {
        this.InsertInterRunnableVariable(index, (InterRunnableVariableValue)newObject);
      }
      // the object must be found in the property Runnables
      else if (list == this.runnables)
      {
        this.InsertRunnable(index, (RunnableValue)newObject);
      }
      // the object must be found in the property SharedCalibrationParameters
      else if (list == this.sharedCalibrationParameters)
      {
        // Shared and per-instance calibration parameters are checked in the reverse order from
        // Add. The lists are distinct references, so the order of branches does not change the
        // result.
        this.InsertSharedCalibrationParameter(index, (IBCalibrationParameterValue)newObject);
      }
      // the object must be found in the property PerInstanceCalibrationParameters
      else if (list == this.perInstanceCalibrationParameters)
      {
        this.InsertPerInstanceCalibrationParameter(index, (IBCalibrationParameterValue)newObject);
      }
      else
      {
        base.Insert(list, index, newObject);
      }
    }


    /// <summary>INTERNAL API METHOD. FOR OBJECT LINKING ONLY. IMPORTANT: SUBCLASSES OF THIS METHOD HAVE TO CALL THIS METHOD IN ORDER TO ADD CHILDREN AT SUBCLASSES LIKE A PORT OR A SWCOMPONENT.</summary>
    internal override ElementCheckResult CheckAdd(System.Collections.IList list, Object newObject)
    {

      // the object must be found in the property RteEvents
      if (list == this.rteEvents)
      {
        return this.CheckAddRteEvent((RteEventValue)newObject);
      }
      // the object must be found in the property ServiceNeeds
      else if (list == this.serviceNeeds)
      {
        return this.CheckAddServiceNeed((ServiceNeedValue)newObject);
      }
      // the object must be found in the property PortArgumentLists
      else if (list == this.portArgumentLists)
      {
        return this.CheckAddPortArgumentList((PortArgumentListValue)newObject);
      }
      // the object must be found in the property PerInstanceMemorySections
      else if (list == this.perInstanceMemorySections)
      {
        return this.CheckAddPerInstanceMemory((PerInstanceMemory)newObject);
      }
      // the object must be found in the property ExclusiveAreas
      else if (list == this.exclusiveAreas)
      {
        return this.CheckAddExclusiveArea((ExclusiveArea)newObject);
      }
      // the object must be found in the property Implementations
      else if (list == this.implementations)
      {
        return this.CheckAddImplementation((ImplementationEntityValue)newObject);
      }
      // the object must be found in the property InterRunnableVariables
      else if (list == this.interRunnableVariables)
      {
        return this.CheckAddInterRunnableVariable((InterRunnableVariableValue)newObject);
      }
      // the object must be found in the property Runnables
      else if (list == this.runnables)
      {
        return this.CheckAddRunnable((RunnableValue)newObject);
      }
      // the object must be found in the property SharedCalibrationParameters
      else if (list == this.sharedCalibrationParameters)
      {
        // The calibration lists share one element type, so the check is chosen by list reference.
        return this.CheckAddSharedCalibrationParameter((IBCalibrationParameterValue)newObject);
      }
      // the object must be found in the property PerInstanceCalibrationParameters
      else if (list == this.perInstanceCalibrationParameters)
      {
        return this.CheckAddPerInstanceCalibrationParameter((IBCalibrationParameterValue)newObject);
      }
      else
      {
        return base.CheckAdd(list, newObject);
      }
    }

    /// <summary>INTERNAL API METHOD. FOR OBJECT LINKING ONLY. IMPORTANT: SUBCLASSES OF THIS METHOD HAVE TO CALL THIS METHOD IN ORDER TO ADD CHILDREN AT SUBCLASSES LIKE A PORT OR A SWCOMPONENT.</summary>
    internal override Object AddNew(System.Collections.IList list)
    {
      // the object must be found in the property PerInstanceMemorySections
      if (list == this.perInstanceMemorySections)
      {
        // AddNew has no branches for RteEvents, ServiceNeeds or PortArgumentLists. Those lists
        // reach the base implementation.
        return this.AddNewPerInstanceMemory();
      }
      // the object must be found in the property ExclusiveAreas
      else if (list == this.exclusiveAreas)
      {
        return this.AddNewExclusiveArea();
      }
      // the object must be found in the property Implementations
      else if (list == this.implementations)
      {
        return this.AddNewImplementation();
      }
      // the object must be found in the property Runnables
      else if (list == this.runnables)
      {
        return this.AddNewRunnable();
      }
      // the object must be found in the property InterRunnableVariables
      else if (list == this.interRunnableVariables)
      {
        return this.AddNewInterRunnableVariable();
      }
      // the object must be found in the property PerInstanceCalibrationParameters
      else if (list == this.perInstanceCalibrationParameters)
      {
        // A calibration parameter created without further input is given the Undefined kind.
        return this.AddNewPerInstanceCalibrationParameter(CalibrationParameterKind.Undefined);
      }
      // the object must be found in the property SharedCalibrationParameters
      else if (list == this.sharedCalibrationParameters)
      {
        return this.AddNewSharedCalibrationParameter(CalibrationParameterKind.Undefined);
      }
      else
      {
        return base.AddNew(list);
      }
    }

    /// <summary>INTERNAL API METHOD. FOR OBJECT LINKING ONLY. IMPORTANT: SUBCLASSES OF THIS METHOD HAVE TO CALL THIS METHOD IN ORDER TO ADD CHILDREN AT SUBCLASSES LIKE A PORT OR A SWCOMPONENT.</summary>
    internal override ElementCheckResult CheckAddNew(System.Collections.IList list)
    {
      // the object must be found in the property PerInstanceMemorySections
      if (list == this.perInstanceMemorySections)
      {
        // The branches here mirror AddNew, so each list that AddNew can create for has a matching
        // check.
        return this.CheckAddNewPerInstanceMemory();
      }
      // the object must be found in the property ExclusiveAreas
      else if (list == this.exclusiveAreas)
      {
        return this.CheckAddNewExclusiveArea();
      }
      // the object must be found in the property Implementations
      else if (list == this.implementations)
      {
        return this.CheckAddNewImplementation();
      }
      // the object must be found in the property Runnables
      else if (list == this.runnables)
      {
        return this.CheckAddNewRunnable();
      }
      // the object must be found in the property InterRunnableVariables
      else if (list == this.interRunnableVariables)
      {
        return this.CheckAddNewInterRunnableVariable();
      }
      // the object must be found in the property PerInstanceCalibrationParameters
      else if (list == this.perInstanceCalibrationParameters)
      {
        // The check uses the same Undefined kind that AddNew passes, so the check and the creation
        // agree.
        return this.CheckAddNewPerInstanceCalibrationParameter(CalibrationParameterKind.Undefined);
      }
      // the object must be found in the property SharedCalibrationParameters
      else if (list == this.sharedCalibrationParameters)
      {
        return this.CheckAddNewSharedCalibrationParameter(CalibrationParameterKind.Undefined);
      }
      else
      {
        return base.CheckAddNew(list);
      }
    }

    /// <summary>INTERNAL API METHOD. FOR OBJECT LINKING ONLY. IMPORTANT: SUBCLASSES OF THIS METHOD HAVE TO CALL THIS METHOD IN ORDER TO ADD CHILDREN AT SUBCLASSES LIKE A PORT OR A SWCOMPONENT.</summary>
    internal override Object CreateNew(System.Collections.IList list)
    {
      // the object must be found in the property PerInstanceMemorySections
      if (list == this.perInstanceMemorySections)
      {
        // CreateNew covers the same lists as AddNew. Whether the new element is attached to the
        // list is decided in the typed CreateNew methods.
        return this.CreateNewPerInstanceMemory();
      }
      // the object must be found in the property ExclusiveAreas
      else if (list == this.exclusiveAreas)
      {
        return this.CreateNewExclusiveArea();
      }
      // the object must be found in the property Implementations
      else if (list == this.implementations)
      {
        return this.CreateNewImplementation();
      }
      // the object must be found in the property Runnables
      else if (list == this.runnables)
      {
        return this.CreateNewRunnable();
      }
      // the object must be found in the property InterRunnableVariables
      else if (list == this.interRunnableVariables)
      {
        return this.CreateNewInterRunnableVariable();
      }
      // the object must be found in the property PerInstanceCalibrationParameters
      else if (list == this.perInstanceCalibrationParameters)
      {
        // As in AddNew, the kind is Undefined when no kind is given.
        return this.CreateNewPerInstanceCalibrationParameter(CalibrationParameterKind.Undefined);
      }
      // the object must be found in the property SharedCalibrationParameters
      else if (list == this.sharedCalibrationParameters)
      {
        return this.CreateNewSharedCalibrationParameter(CalibrationParameterKind.Undefined);
      }
      else
      {
        return base.CreateNew(list);
      }
    }

    /// <summary>INTERNAL API METHOD. FOR OBJECT LINKING ONLY. IMPORTANT: SUBCLASSES OF THIS METHOD HAVE TO CALL THIS METHOD IN ORDER TO ADD CHILDREN AT SUBCLASSES LIKE A PORT OR A SWCOMPONENT.</summary>
    internal override Boolean Remove(System.Collections.IList list, Object oldObject)
    {
      // the object must be found in the property RteEvents
      if (list == this.rteEvents)
      {
        // Remove reports the typed method's Boolean result unchanged.
        return this.RemoveRteEvent((RteEventValue)oldObject);
      }
      // the object must be found in the property ServiceNeeds
      else if (list == this.serviceNeeds)
      {
        return this.RemoveServiceNeed((ServiceNeedValue)oldObject);
      }
      // the object must be found in the property PortArgumentLists
      else if (list == this.portArgumentLists)
      {
        return this.RemovePortArgumentList((PortArgumentListValue)oldObject);
      }
      // the object must be found in the property PerInstanceMemorySections
      else if (list == this.perInstanceMemorySections)
      {
        return this.RemovePerInstanceMemory((PerInstanceMemory)oldObject);
      }
      // the object must be found in the property ExclusiveAreas
      else if (list == this.exclusiveAreas)
      {
        return this.RemoveExclusiveArea((ExclusiveArea)oldObject);
      }
      // the object must be found in the property Implementations
      else if (list == this.implementations)
      {
        return this.RemoveImplementation((ImplementationEntityValue)oldObject);
      }
      // the object must be found in the property InterRunnableVariables
      else if (list == this.interRunnableVariables)
      {
        return this.RemoveInterRunnableVariable((InterRunnableVariableValue)oldObject);
      }
      // the object must be found in the property Runnables
      else if (list == this.runnables)
      {
        return this.RemoveRunnable((RunnableValue)oldObject);
      }
      // the object must be found in the property PerInstanceCalibrationParameters
      else if (list == this.perInstanceCalibrationParameters)
      {
        return this.RemovePerInstanceCalibrationParameter((IBCalibrationParameterValue)oldObject);
      }
      // the object must be found in the property SharedCalibrationParameters
      else if (list == this.sharedCalibrationParameters)
      {
        return this.RemoveSharedCalibrationParameter((IBCalibrationParameterValue)oldObject);
      }
      else
      {
        return base.Remove(list, oldObject);
      }
    }

    /// <summary>INTERNAL API METHOD. FOR OBJECT LINKING ONLY. IMPORTANT: SUBCLASSES OF THIS METHOD HAVE TO CALL THIS METHOD IN ORDER TO ADD CHILDREN AT SUBCLASSES LIKE A PORT OR A SWCOMPONENT.</summary>
    internal override ElementCheckResult CheckRemove(System.Collections.IList list, Object oldObject)
    {
      // the object must be found in the property RteEvents
      if (list == this.rteEvents)
      {
        // Each removal check is routed to the typed check for the list it targets.
        return this.CheckRemoveRteEvent((RteEventValue)oldObject);
      }
      // the object must be found in the property ServiceNeeds
      else if (list == this.serviceNeeds)
      {
        return this.CheckRemoveServiceNeed((ServiceNeedValue)oldObject);
      }
      // the object must be found in the property PortArgumentLists
      else if (list == this.portArgumentLists)
      {
        return this.CheckRemovePortArgumentList((PortArgumentListValue)oldObject);
      }
      // the object must be found in the property PerInstanceMemorySections
      else if (list == this.perInstanceMemorySections)
      {
        return this.CheckRemovePerInstanceMemory((PerInstanceMemory)oldObject);
      }
      // the object must be found in the property ExclusiveAreas
      else if (list == this.exclusiveAreas)
      {
        return this.CheckRemoveExclusiveArea((ExclusiveArea)oldObject);
      }
      // the object must be found in the property Implementations
      else if (list == this.implementations)
      {
        return this.CheckRemoveImplementation((ImplementationEntityValue)oldObject);
      }
      // the object must be found in the property InterRunnableVariables
      else if (list == this.interRunnableVariables)
      {
        return this.CheckRemoveInterRunnableVariable((InterRunnableVariableValue)oldObject);
      }
      // the object must be found in the property Runnables
      else if (list == this.runnables)
      {
        return this.CheckRemoveRunnable((RunnableValue)oldObject);
      }
      // the object must be found in the property PerInstanceCalibrationParameters
      else if (list == this.perInstanceCalibrationParameters)
      {
        return this.CheckRemovePerInstanceCalibrationParameter((IBCalibrationParameterValue)oldObject);
      }
      // the object must be found in the property SharedCalibrationParameters
      else if (list == this.sharedCalibrationParameters)
      {
        return this.CheckRemoveSharedCalibrationParameter((IBCalibrationParameterValue)oldObject);
      }
      else
      {
        return base.CheckRemove(list, oldObject);
      }
    }

    /// <summary>INTERNAL API METHOD. FOR OBJECT LINKING ONLY. IMPORTANT: SUBCLASSES OF THIS METHOD HAVE TO CALL THIS METHOD IN ORDER TO ADD CHILDREN AT SUBCLASSES LIKE A PORT OR A SWCOMPONENT.</summary>
    internal override Boolean Move(System.Collections.IList list, Int32 from, Int32 to)
    {
      // the object must be found in the property RteEvents
      if (list == this.rteEvents)
      {
        // from and to are positions within the chosen list. Their range handling is left to the
        // typed move method.
        return this.MoveRteEvent(from, to);
      }
      // the object must be found in the property ServiceNeeds
      else if (list == this.serviceNeeds)
      {
        return this.MoveServiceNeed(from, to);
      }
      // the object must be found in the property PortArgumentLists
      else if (list == this.portArgumentLists)
      {
        return this.MovePortArgumentList(from, to);
      }
      // the object must be found in the property PerInstanceMemorySections
      else if (list == this.perInstanceMemorySections)
      {
        return this.MovePerInstanceMemory(from, to);
      }
      // the object must be found in the property ExclusiveAreas
      else if (list == this.exclusiveAreas)
      {
        return this.MoveExclusiveArea(from, to);
      }
      // the object must be found in the property Implementations
      else if (list == this.implementations)
      {
        return this.MoveImplementation(from, to);
      }
      // the object must be found in the property InterRunnableVariables
      else if (list == this.interRunnableVariables)
      {
        return this.MoveInterRunnableVariable(from, to);
      }
      // the object must be found in the property Runnables
      else if (list == this.runnables)
      {
        return this.MoveRunnable(from, to);
      }
      // the object must be found in the property PerInstanceCalibrationParameters
      else if (list == this.perInstanceCalibrationParameters)
      {
        return this.MovePerInstanceCalibrationParameter(from, to);
      }
      // the object must be found in the property SharedCalibrationParameters
      else if (list == this.sharedCalibrationParameters)
      {
        return this.MoveSharedCalibrationParameter(from, to);
      }
      else
      {
        // Moves in lists not owned here are delegated to the base class.
        return base.Move(list, from, to);
      }
    }
    #endregion

  }
  #endregion
}
