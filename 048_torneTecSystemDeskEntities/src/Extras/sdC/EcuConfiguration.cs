using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Topology;

namespace torneTec.SystemDesk.Entities.EcuConfigurations
{
    public partial class EcuConfiguration
    {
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
