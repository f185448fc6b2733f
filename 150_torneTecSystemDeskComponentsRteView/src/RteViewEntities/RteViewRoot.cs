/*
 * Top of the RTE view: the ECU, the base and package data types, the SchM module configuration and
 * system-wide calibration and measurement settings, with the names of the system, the ECU
 * configuration and the target configuration file.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.RteView.RteViewEntities
{
    public class RteViewRoot
    {
        public List<RteBaseType> BaseTypeInfo { get; set; } = new List<RteBaseType>();
        public RteCalibrationSupportKind CalibrationSupport { get; set; }
        /// <summary>
        /// Free-form string attributes keyed by name; keys are unique and case-sensitive.
        /// </summary>
        public Dictionary<string, string> CustomAttributes { get; set; } = new Dictionary<string, string>();
        public RteEcu Ecu { get; set; }
        public string EcuConfigurationName { get; set; }
        public RteBasicSwc SchMModuleConfiguration { get; set; }
        public bool MeasurementSupportEnabled { get; set; }
        public List<RteDataType> PackageDataTypes { get; set; } = new List<RteDataType>();
        public string SystemName { get; set; }
        public string TargetConfigurationFile { get; set; }
    }
}
