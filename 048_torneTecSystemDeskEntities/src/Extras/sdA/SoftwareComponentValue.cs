using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Topology;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>
    /// The mapping of a software component value to an ECU instance, as the ECU instance keeps
    /// it: the ECU sets itself here when it maps the component and clears it when it unmaps it.
    /// </summary>
    public partial class SoftwareComponentValue
    {
        private EcuInstanceValue ecu;

        /// <summary>The ECU instance the component is mapped to itself; null when it is not.</summary>
        public EcuInstanceValue Ecu
        {
            get { return this.ecu; }
            internal set { this.ecu = value; }
        }

        /// <summary>Whether the component itself is mapped to an ECU instance.</summary>
        public bool IsMappedExplicit()
        {
            return this.ecu != null && !this.ecu.IsDeleted;
        }

        /// <summary>
        /// Whether the component is mapped to an ECU instance, itself or through a composition
        /// that owns it.
        /// </summary>
        public bool IsMapped()
        {
            for (HierarchicallyEntity element = this; element != null; element = element.Owner)
            {
                SoftwareComponentValue component = element as SoftwareComponentValue;
                if (component != null && component.IsMappedExplicit())
                {
                    return true;
                }
            }
            return false;
        }
    }
}
