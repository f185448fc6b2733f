using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    public partial class AtomicSoftwareComponentValue
    {
        /// <summary>
        /// The component value's default internal behaviour: as on the type side without a default set, the
        /// first internal behaviour value it owns; null when it owns none.
        /// </summary>
        public InternalBehaviourEntityValue DefaultInternalBehaviour
        {
            get
            {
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
