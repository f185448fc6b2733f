using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.Topology;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    public partial class SoftwareComponentValue
    {
        /// <summary>
        /// The COM module configurations a change of the component's data can change: those of
        /// the ECU it is mapped to, itself or through an owning composition; none while unmapped.
        /// </summary>
        public IList<ModuleConfiguration> AffectedModuleConfigurationsForComSignalMapping
        {
            get
            {
                EcuInstanceValue mappedEcu = Ecu ?? GetEcuOfOwningCompositionValue();
                return mappedEcu == null ? new List<ModuleConfiguration>() : mappedEcu.AffectedModuleConfigurationsForComSignalMapping;
            }
        }
    }
}
