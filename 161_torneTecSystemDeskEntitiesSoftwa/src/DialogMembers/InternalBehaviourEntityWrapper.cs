/*
 * Exposes an internal behaviour's lists to the dialog grids and turns each grid action into a call
 * on EditableEntity. Every list gets an add, an index lookup and an index removal, all made on the
 * entity's own collections, so the grids and the model work on the same objects. Lookups and
 * removals are delegated to WrapperLists. Runnables, RTE events, inter-runnable variables,
 * exclusive areas and per-instance memory are taken out by RemoveAt, while service needs and
 * calibration parameters go through DeleteAt. The flag property writes through TrySet and
 * HandleErrorProvider, and the two Load methods only raise change notifications for grids that
 * read RteEvents or ExclusiveAreas.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    /// <summary>The lists and grid actions of the internal behaviour dialog (older model generation).</summary>
    public partial class InternalBehaviourEntityWrapper
    {
        /// <summary>
        /// Reads come straight from the entity. Writes go through
        /// TrySetSupportsMultipleInstantiation, and its outcome is handed to HandleErrorProvider
        /// under this property's name, so a rejected value is reported rather than assigned here.
        /// </summary>
        public bool SupportsMultipleInstantiation
        {
            get { return EditableEntity.SupportsMultipleInstantiation; }
            set { HandleErrorProvider(EditableEntity.TrySetSupportsMultipleInstantiation(value), "SupportsMultipleInstantiation"); }
        }

        /// <summary>
        /// This is the same entity list that AddNewInterrunnableVariable and
        /// RemoveInterrunnableVariableAt change, so a grid bound here sees their edits.
        /// </summary>
        public InternalBehaviourEntity.InterRunnableVariableList InterrunnbleVariables
        {
            get { return EditableEntity.InterRunnableVariables; }
        }

        public IEntityList<PerInstanceMemory> PerInstanceMemory
        {
            get { return EditableEntity.PerInstanceMemorySections; }
        }

        /// <summary>
        /// Shared and per-instance calibration parameters come from two separate entity lists, each
        /// with its own add, lookup and removal below.
        /// </summary>
        public IList<IBCalibrationParameter> SharedCalPrms
        {
            get { return EditableEntity.SharedCalibrationParameters; }
        }

        public IList<IBCalibrationParameter> PerInstanceCalPrms
        {
            get { return EditableEntity.PerInstanceCalibrationParameters; }
        }

        /// <summary>Tells the grids bound to the RTE events that a runnable edit may have changed them.</summary>
        public void LoadRteEvents()
        {
            OnPropertyChanged("RteEvents");
        }

        /// <summary>Tells the grids bound to the exclusive areas that a runnable edit may have changed them.</summary>
        public void LoadExclusiveAreas()
        {
            OnPropertyChanged("ExclusiveAreas");
        }

        /// <summary>
        /// The runnable list creates the runnable itself, and the new runnable is returned to the
        /// caller.
        /// </summary>
        public Runnable AddNewRunnable()
        {
            return EditableEntity.Runnables.AddNewRunnable();
        }

        public Runnable GetRunnableAt(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.Runnables, index);
        }

        public bool RemoveRunnableAt(int index)
        {
            return WrapperLists.RemoveAt(EditableEntity.Runnables, index);
        }

        /// <summary>
        /// Unlike the other add methods, the caller builds the event, and this method only appends
        /// it to the entity's RTE event list.
        /// </summary>
        public void AddNewRteEvent(RteEvent rteEvent)
        {
            EditableEntity.RteEvents.Add(rteEvent);
        }

        public RteEvent GetRteEventAt(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.RteEvents, index);
        }

        public bool RemoveRteEventAt(int index)
        {
            return WrapperLists.RemoveAt(EditableEntity.RteEvents, index);
        }

        public InterRunnableVariable AddNewInterrunnableVariable()
        {
            return EditableEntity.InterRunnableVariables.AddNew();
        }

        public InterRunnableVariable GetInterrunnableVariableAt(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.InterRunnableVariables, index);
        }

        public bool RemoveInterrunnableVariableAt(int index)
        {
            return WrapperLists.RemoveAt(EditableEntity.InterRunnableVariables, index);
        }

        public ExclusiveArea AddNewExclusiveArea()
        {
            return EditableEntity.ExclusiveAreas.AddNewExclusiveArea();
        }

        public ExclusiveArea GetExclusiveAreaAt(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.ExclusiveAreas, index);
        }

        public bool RemoveExclusiveAreaAt(int index)
        {
            return WrapperLists.RemoveAt(EditableEntity.ExclusiveAreas, index);
        }

        public PerInstanceMemory AddNewPerInstanceMemory()
        {
            return EditableEntity.PerInstanceMemorySections.AddNew();
        }

        public PerInstanceMemory GetPerInstanceMemoryAt(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.PerInstanceMemorySections, index);
        }

        public bool RemovePerInstanceMemoryAt(int index)
        {
            return WrapperLists.RemoveAt(EditableEntity.PerInstanceMemorySections, index);
        }

        /// <summary>A new service need owned by the behaviour; the NV block need is the one kind the model holds.</summary>
        public ServiceNeed AddNewServiceNeed(ServiceNeedKind kind)
        {
            return new SwcNvBlockNeed(EditableEntity);
        }

        public ServiceNeed GetServiceNeedAt(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.ServiceNeeds, index);
        }

        public bool RemoveServiceNeedAt(int index)
        {
            // Service needs are taken out with DeleteAt rather than RemoveAt, as the calibration
            // parameters below are.
            return WrapperLists.DeleteAt(EditableEntity.ServiceNeeds, index);
        }

        public IBCalibrationParameter AddNewSharedCalPrm(CalibrationParameterKind kind)
        {
            // The final argument is false here and true in AddNewPerInstanceCalPrm; the owner and
            // the kind are passed the same way in both.
            return IBCalibrationParameter.CreateNew(EditableEntity, kind, false);
        }

        public IBCalibrationParameter GetSharedCalPrmAt(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.SharedCalibrationParameters, index);
        }

        public bool RemoveSharedCalPrmAt(int index)
        {
            return WrapperLists.DeleteAt(EditableEntity.SharedCalibrationParameters, index);
        }

        public IBCalibrationParameter AddNewPerInstanceCalPrm(CalibrationParameterKind kind)
        {
            return IBCalibrationParameter.CreateNew(EditableEntity, kind, true);
        }

        public IBCalibrationParameter GetPerInstanceCalPrmAt(int index)
        {
            return WrapperLists.ItemAt(EditableEntity.PerInstanceCalibrationParameters, index);
        }

        public bool RemovePerInstanceCalPrmAt(int index)
        {
            return WrapperLists.DeleteAt(EditableEntity.PerInstanceCalibrationParameters, index);
        }
    }
}
