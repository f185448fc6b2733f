/*
 * Plain data record for one runnable entity mapping: the owning RteConfiguration, the
 * possitionIntask parameter value, the mapping name and the osTaskRef string, all as public
 * fields.
 */
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    /// <summary>
    /// Connecting RunnableEntities with OsTasks
    /// </summary>
    public class RunnableMappingInfo
    {
        public RteConfiguration parent;
        public ParameterValue possitionIntask;
        public string runnableEntityMappingName;
        public string osTaskRef;
    }
}
