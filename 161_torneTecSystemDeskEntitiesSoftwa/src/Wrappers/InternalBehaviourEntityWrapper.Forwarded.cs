/*
 * Gives the property dialog read-only access to an InternalBehaviourEntity's exclusive areas, RTE
 * events, runnables and service needs. Each getter reads EditableEntity again on every access.
 * Unlike the value wrapper, it exposes the entity's own list types, ExclusiveAreaList,
 * RunnableList and IList of ServiceNeed, rather than IEntityList collections of value types.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.EntityWrappers
{
    public partial class InternalBehaviourEntityWrapper
    {
        /// <summary>The entity's ExclusiveAreas.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity.ExclusiveAreaList ExclusiveAreas
        {
            get { return EditableEntity.ExclusiveAreas; }
        }

        /// <summary>The entity's RteEvents.</summary>
        public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.RteEvent> RteEvents
        {
            get { return EditableEntity.RteEvents; }
        }

        /// <summary>The entity's Runnables.</summary>
        public global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity.RunnableList Runnables
        {
            get { return EditableEntity.Runnables; }
        }

        /// <summary>The entity's ServiceNeeds.</summary>
        public global::System.Collections.Generic.IList<global::torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.ServiceNeed> ServiceNeeds
        {
            // ServiceNeeds is typed as a general IList rather than IEntityList, so callers get
            // only the standard list operations from this property.
            get { return EditableEntity.ServiceNeeds; }
        }
    }
}
