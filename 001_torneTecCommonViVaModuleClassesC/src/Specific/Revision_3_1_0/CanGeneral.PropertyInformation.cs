/*
 * Publishes a fixed table describing each configurable property of CanGeneral: its name, an
 * EnumPropertyType classification and the definition paths it maps to. The table is built once per
 * type by a static initializer and handed out unchanged by GetPropertyInformation, so every
 * instance reports the same entries whatever its parameter values. Entry names match the parameter
 * and container names declared in the class.
 */
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    #region ClassContainerCanGeneral
    partial class CanGeneral
    {
        #region Public_Methods
        
        /// <summary>
        /// Overrides the base hook by returning the shared static array itself rather than a copy,
        /// so the result must be treated as read-only: every CanGeneral instance hands out the same
        /// object.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // No filtering or per-instance state is involved, so a freshly constructed CanGeneral
            // and a fully configured one return identical information.
            return propertyInformation;
        }
        #endregion
        #region Fields

        /// <summary>
        /// Sixteen entries, one per property of CanGeneral: thirteen plain parameters marked
        /// Neither, the two reference parameters (CanOsCounterRef, CanSupportTTCANRef) marked
        /// OfferedToUser, and the CanMainFunctionRWPeriods subcontainer marked Configuration. Each
        /// entry lists exactly one definition path, formed as the container path plus the property
        /// name; for example, CanIndex maps to /torneTec_Sim/Can/CanGeneral/CanIndex. A property
        /// added to the class is reported only if an entry is added here too.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            	new ContainerPropertyInformation("CanDevErrorDetect", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither,
				new string[]
				{
					"/torneTec_Sim/Can/CanGeneral/CanDevErrorDetect",
				}),
            	new ContainerPropertyInformation("CanIfARVersion", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither,
				new string[]
				{
					"/torneTec_Sim/Can/CanGeneral/CanIfARVersion",
				}),
            	new ContainerPropertyInformation("CanIndex", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither,
				new string[]
				{
					"/torneTec_Sim/Can/CanGeneral/CanIndex",
				}),
            	new ContainerPropertyInformation("CanLPduReceiveCalloutFunction", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither,
				new string[]
				{
					"/torneTec_Sim/Can/CanGeneral/CanLPduReceiveCalloutFunction",
				}),
            	new ContainerPropertyInformation("CanMainFunctionBusoffPeriod", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither,
				new string[]
				{
					"/torneTec_Sim/Can/CanGeneral/CanMainFunctionBusoffPeriod",
				}),
            	new ContainerPropertyInformation("CanMainFunctionModePeriod", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither,
				new string[]
				{
					"/torneTec_Sim/Can/CanGeneral/CanMainFunctionModePeriod",
				}),
            	new ContainerPropertyInformation("CanMainFunctionWakeupPeriod", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither,
				new string[]
				{
					"/torneTec_Sim/Can/CanGeneral/CanMainFunctionWakeupPeriod",
				}),
            	new ContainerPropertyInformation("CanMultiplexedTransmission", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither,
				new string[]
				{
					"/torneTec_Sim/Can/CanGeneral/CanMultiplexedTransmission",
				}),
            	new ContainerPropertyInformation("CanPublicIcomSupport", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither,
				new string[]
				{
					"/torneTec_Sim/Can/CanGeneral/CanPublicIcomSupport",
				}),
            	new ContainerPropertyInformation("CanSetBaudrateApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither,
				new string[]
				{
					"/torneTec_Sim/Can/CanGeneral/CanSetBaudrateApi",
				}),
            	new ContainerPropertyInformation("CanSynchronousModeIndication", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither,
				new string[]
				{
					"/torneTec_Sim/Can/CanGeneral/CanSynchronousModeIndication",
				}),
            	new ContainerPropertyInformation("CanTimeoutDuration", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither,
				new string[]
				{
					"/torneTec_Sim/Can/CanGeneral/CanTimeoutDuration",
				}),
            	new ContainerPropertyInformation("CanVersionInfoApi", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Neither,
				new string[]
				{
					"/torneTec_Sim/Can/CanGeneral/CanVersionInfoApi",
				}),
            	new ContainerPropertyInformation("CanOsCounterRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.OfferedToUser,
				new string[]
				{
					"/torneTec_Sim/Can/CanGeneral/CanOsCounterRef",
				}),
            	new ContainerPropertyInformation("CanSupportTTCANRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.OfferedToUser,
				new string[]
				{
					"/torneTec_Sim/Can/CanGeneral/CanSupportTTCANRef",
				}),
            	new ContainerPropertyInformation("CanMainFunctionRWPeriods", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Configuration,
				new string[]
				{
					"/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods",
				}),
        };
        #endregion
    }
    #endregion
}
