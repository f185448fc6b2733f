using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    public partial class AtomicSoftwareComponentValue
    {
        private InternalBehaviourEntityValue defaultInternalBehaviour;

        /// <summary>
        /// The component value's default internal behaviour: the one set (as the AUTOSAR import sets
        /// it from an RTE configuration's runnable mapping), else, as on the type side without a
        /// default set, the first internal behaviour value it owns; null when it owns none.
        /// </summary>
        public InternalBehaviourEntityValue DefaultInternalBehaviour
        {
            set
            {
                this.defaultInternalBehaviour = value;
            }
            get
            {
                if (this.defaultInternalBehaviour != null && !this.defaultInternalBehaviour.IsDeleted)
                {
                    return this.defaultInternalBehaviour;
                }
                foreach (object owned in this.OwnedEntities)
                {
                    InternalBehaviourEntityValue behaviour = owned as InternalBehaviourEntityValue;
                    if (behaviour != null && !behaviour.IsDeleted)
                    {
                        return behaviour;
                    }
                }
                return null;
            }
        }
    }
}
