using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Topology;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>
    /// Mapping of a software component to an ECU instance, as the topology's ECU instances keep it:
    /// the ECU's mapped list holds the component, and the component names the ECU
    /// (<see cref="Ecu"/>, set and cleared by the ECU instance when it maps and unmaps).
    /// </summary>
    public partial class SoftwareComponentValue
    {
        private EcuInstanceValue ecu;

        /// <summary>
        /// The ECU instance this component is mapped to explicitly, or null.
        /// </summary>
        public EcuInstanceValue Ecu
        {
            get { return ecu; }
            set { ecu = value; }
        }

        /// <summary>
        /// Whether this component itself is mapped to an ECU instance.
        /// </summary>
        public bool IsMappedExplicit()
        {
            return ecu != null;
        }

        /// <summary>
        /// The ECU instance of the nearest owning composition that is mapped explicitly, or null;
        /// an owning composition's mapping carries the components inside it.
        /// </summary>
        public EcuInstanceValue GetEcuOfOwningCompositionValue()
        {
            // A component sits in a value collection of its composition, so the owner chain
            // alternates collections and compositions up to the system.
            for (HierarchicallyEntity owner = Owner; owner != null; owner = owner.Owner)
            {
                CompositionValue composition = owner as CompositionValue;
                if (composition != null && composition.IsMappedExplicit())
                {
                    return composition.Ecu;
                }
            }
            return null;
        }

        /// <summary>
        /// Whether this component is mapped through an owning composition.
        /// </summary>
        public bool IsMappedImplicit()
        {
            return GetEcuOfOwningCompositionValue() != null;
        }

        /// <summary>
        /// Whether this component is mapped, itself or through an owning composition.
        /// </summary>
        public bool IsMapped()
        {
            return IsMappedExplicit() || IsMappedImplicit();
        }

        /// <summary>
        /// The type this component value is an instance of (the element instances of the same
        /// component share), or null when its part has none; a type set while the value is
        /// synchronized (the value's library link) comes first.
        /// </summary>
        public new EntityType LibraryElementLink
        {
            get
            {
                EntityType linked = base.LibraryElementLink as EntityType;
                if (linked != null)
                {
                    return linked;
                }
                EntityPart part = EntityPartTarget;
                return part == null ? null : part.EntityType;
            }
            set { base.LibraryElementLink = value; }
        }
    }
}
