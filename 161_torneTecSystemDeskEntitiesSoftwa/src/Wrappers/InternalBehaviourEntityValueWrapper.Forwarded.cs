/*
 * Exposes an InternalBehaviourEntityValue's child collections and its AddNew factory methods on
 * the wrapper, so code bound to the wrapper can list and create exclusive areas, per-instance
 * memories, runnables and service needs. Every member reads EditableEntity from the base wrapper
 * at the moment of the call and hands back whatever it returns. Nothing is cached here, so each
 * access reflects the entity's current state.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class InternalBehaviourEntityValueWrapper
    {
        /// <summary>Calls the entity's AddNewExclusiveArea.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ExclusiveArea AddNewExclusiveArea()
        {
            // Creation happens on the entity itself, and the wrapper returns the new ExclusiveArea
            // exactly as the entity gives it.
            return EditableEntity.AddNewExclusiveArea();
        }

        /// <summary>Calls the entity's AddNewPerInstanceMemory.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.PerInstanceMemory AddNewPerInstanceMemory()
        {
            // The wrapper only forwards the call, so any rule about how many per-instance memories
            // may exist is kept by the entity, not here.
            return EditableEntity.AddNewPerInstanceMemory();
        }

        /// <summary>Calls the entity's AddNewRunnable.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RunnableValue AddNewRunnable()
        {
            return EditableEntity.AddNewRunnable();
        }

        /// <summary>Calls the entity's AddNewServiceNeed.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ServiceNeedValue AddNewServiceNeed(global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ServiceNeedKind kind)
        {
            // The kind argument is passed through unchecked, so which ServiceNeedKind values are
            // accepted is decided by the entity's AddNewServiceNeed.
            return EditableEntity.AddNewServiceNeed(kind);
        }

        /// <summary>The entity's ExclusiveAreas.</summary>
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ExclusiveArea> ExclusiveAreas
        {
            // This property is getter only, so the list reference cannot be replaced through the
            // wrapper. Its contents can change only in the ways the entity's IEntityList allows.
            get { return EditableEntity.ExclusiveAreas; }
        }

        /// <summary>The entity's RteEvents.</summary>
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RteEventValue> RteEvents
        {
            get { return EditableEntity.RteEvents; }
        }

        /// <summary>The entity's Runnables.</summary>
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RunnableValue> Runnables
        {
            get { return EditableEntity.Runnables; }
        }

        /// <summary>The entity's ServiceNeeds.</summary>
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ServiceNeedValue> ServiceNeeds
        {
            get { return EditableEntity.ServiceNeeds; }
        }
    }
}
