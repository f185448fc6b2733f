using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.Topology;

namespace torneTec.SystemDesk.Entities.EcuConfigurations
{
    public partial class EcuConfiguration
    {
        // The basic software connections of this configuration; they are kept with the
        // configuration while it is loaded (the configuration's stored fields do not hold them).
        private readonly List<BswConnection> bswConnections = new List<BswConnection>();

        /// <summary>
        /// The basic software connections made in this configuration.
        /// </summary>
        public IList<BswConnection> BswConnections
        {
            get { return bswConnections; }
        }

        /// <summary>
        /// Adds a basic software connection created for this configuration.
        /// </summary>
        public void AddBswConnection(BswConnection connection)
        {
            bswConnections.Add(connection);
        }

        private EcuSoftwareCompositionValue ecuSWComposition;

        /// <summary>
        /// The ECU software composition of this configuration (the components placed on the ECU),
        /// or null while none is set.
        /// </summary>
        public EcuSoftwareCompositionValue EcuSWComposition
        {
            get { return ecuSWComposition; }
        }

        /// <summary>
        /// Sets the ECU software composition of this configuration (the import creates it with
        /// the configuration as its owner).
        /// </summary>
        public void SetEcuSWComposition(EcuSoftwareCompositionValue value)
        {
            ecuSWComposition = value;
        }

        /// <summary>
        /// A new ECU configuration for <paramref name="owner"/>, named with the next free
        /// "EcuConfiguration" name there; the caller adds it to the ECU instance.
        /// </summary>
        public static EcuConfiguration CreateNew(EcuInstanceValue owner)
        {
            EcuConfiguration configuration = new EcuConfiguration();
            configuration.Name = Namespace.CreateNewDefaultName(owner, "EcuConfiguration");
            return configuration;
        }

        /// <summary>
        /// The system value the configuration's ECU instance belongs to, or null while the
        /// configuration has no ECU instance.
        /// </summary>
        public torneTec.SystemDesk.Entities.Systems.SystemValue OwnerSystemValue
        {
            get
            {
                EcuInstanceValue ecu = Owner as EcuInstanceValue;
                return ecu == null ? null : ecu.OwnerSystemValue;
            }
        }
    }
}
