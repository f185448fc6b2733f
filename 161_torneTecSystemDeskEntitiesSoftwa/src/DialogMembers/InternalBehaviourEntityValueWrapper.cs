/*
 * Exposes the internal behaviour value entity to its dialog through collection properties that
 * grids bind to and through index-based get, add and remove operations for each kind of child the
 * entity holds. Lookups go through WrapperLists.ItemAt. Removals pass the found item to the
 * entity's matching Remove method and return false when nothing was found. Additions are left to
 * the entity, which creates and stores the new element, and no property change is raised for them
 * here.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>The lists and grid actions of the internal behaviour value dialog.</summary>
    public partial class InternalBehaviourEntityValueWrapper
    {
        public bool SupportsMultipleInstantiation
        {
            get { return EditableEntity.SupportsMultipleInstantiation; }
            // The entity decides whether the change is allowed, and its result and the property
            // name go to HandleErrorProvider.
            set { HandleErrorProvider(EditableEntity.TrySetSupportsMultipleInstantiation(value), "SupportsMultipleInstantiation"); }
        }

        public IEntityList<InterRunnableVariableValue> InterrunnbleVariables
        {
            // Returns the entity's list as it is; the wrapper keeps no list of its own for these
            // collections.
            get { return EditableEntity.InterRunnableVariables; }
        }

        public IEntityList<PerInstanceMemory> PerInstanceMemory
        {
            get { return EditableEntity.PerInstanceMemorySections; }
        }

        public IEntityList<IBCalibrationParameterValue> SharedCalPrms
        {
            get { return EditableEntity.SharedCalibrationParameters; }
        }

        public IEntityList<IBCalibrationParameterValue> PerInstanceCalPrms
        {
            get { return EditableEntity.PerInstanceCalibrationParameters; }
        }

        /// <summary>Tells the grids bound to the RTE events that a runnable edit may have changed them.</summary>
        public void LoadRteEvents()
        {
            // Nothing is reloaded here; only the change notification is raised, and bound grids
            // reread on it.
            OnPropertyChanged("RteEvents");
        }

        /// <summary>Tells the grids bound to the exclusive areas that a runnable edit may have changed them.</summary>
        public void LoadExclusiveAreas()
        {
            OnPropertyChanged("ExclusiveAreas");
        }

        public RunnableValue GetRunnableAt(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.Runnables, index);
        }

        public bool RemoveRunnableAt(int index)
        {
            RunnableValue item = GetRunnableAt(index);
            // The && skips the entity call when the index lookup gave null, so an index with no
            // runnable returns false. The other Remove methods follow the same pattern.
            return item != null && EditableEntity.RemoveRunnable(item);
        }

        public void AddNewRteEvent(RteEventValue rteEvent)
        {
            // Unlike the other add methods, here the caller builds the event and passes it in, and
            // nothing is returned.
            EditableEntity.AddRteEvent(rteEvent);
        }

        public RteEventValue GetRteEventAt(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.RteEvents, index);
        }

        public bool RemoveRteEventAt(int index)
        {
            RteEventValue item = GetRteEventAt(index);
            return item != null && EditableEntity.RemoveRteEvent(item);
        }

        public InterRunnableVariableValue AddNewInterrunnableVariable()
        {
            // The entity creates and stores the new variable and returns it to the caller.
            return EditableEntity.AddNewInterRunnableVariable();
        }

        public InterRunnableVariableValue GetInterrunnableVariableAt(int index)
        {
            // Indexes the same list that InterrunnbleVariables exposes, so the index refers to the
            // same row in a grid bound to that property.
            return WrapperLists.ItemAt(EditableEntity.InterRunnableVariables, index);
        }

        public bool RemoveInterrunnableVariableAt(int index)
        {
            InterRunnableVariableValue item = GetInterrunnableVariableAt(index);
            return item != null && EditableEntity.RemoveInterRunnableVariable(item);
        }

        public ExclusiveArea GetExclusiveAreaAt(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.ExclusiveAreas, index);
        }

        public bool RemoveExclusiveAreaAt(int index)
        {
            ExclusiveArea item = GetExclusiveAreaAt(index);
            return item != null && EditableEntity.RemoveExclusiveArea(item);
        }

        public PerInstanceMemory GetPerInstanceMemoryAt(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.PerInstanceMemorySections, index);
        }

        public bool RemovePerInstanceMemoryAt(int index)
        {
            PerInstanceMemory item = GetPerInstanceMemoryAt(index);
            return item != null && EditableEntity.RemovePerInstanceMemory(item);
        }

        /// <summary>A new service need of the one kind the model holds (the NV block need).</summary>
        public ServiceNeedValue AddNewServiceNeed()
        {
            return EditableEntity.AddNewServiceNeed(ServiceNeedKind.SwcNvBlockNeed);
        }

        public ServiceNeedValue GetServiceNeedAt(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.ServiceNeeds, index);
        }

        public bool RemoveServiceNeedAt(int index)
        {
            ServiceNeedValue item = GetServiceNeedAt(index);
            return item != null && EditableEntity.RemoveServiceNeed(item);
        }

        /// <summary>A new shared calibration parameter of the value kind, as the type-level dialog adds them.</summary>
        public IBCalibrationParameterValue AddNewSharedCalPrm()
        {
            return EditableEntity.AddNewSharedCalibrationParameter(CalibrationParameterKind.Value);
        }

        public IBCalibrationParameterValue GetSharedCalPrmAt(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.SharedCalibrationParameters, index);
        }

        public bool RemoveSharedCalPrmAt(int index)
        {
            IBCalibrationParameterValue item = GetSharedCalPrmAt(index);
            return item != null && EditableEntity.RemoveSharedCalibrationParameter(item);
        }

        /// <summary>A new per-instance calibration parameter of the value kind, as the type-level dialog adds them.</summary>
        public IBCalibrationParameterValue AddNewPerInstanceCalPrm()
        {
            return EditableEntity.AddNewPerInstanceCalibrationParameter(CalibrationParameterKind.Value);
        }

        public IBCalibrationParameterValue GetPerInstanceCalPrmAt(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.PerInstanceCalibrationParameters, index);
        }

        public bool RemovePerInstanceCalPrmAt(int index)
        {
            IBCalibrationParameterValue item = GetPerInstanceCalPrmAt(index);
            return item != null && EditableEntity.RemovePerInstanceCalibrationParameter(item);
        }
    }
}
