#pragma warning disable

using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using torneTec.CmnEcuConfigBaseServices;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    /// <summary>
    /// OS is the object used to define OSEK OS properties for an OSEK application.
    /// 
    ///                     Per CPU exactly one OS object has to be defined.
    /// </summary>
    [Category("OsOS")]
    [Description("OS is the object used to define OSEK OS properties for an OSEK application.\r\n\r\n                        Per CPU exactly one OS object has to be defined.")]
    [UUIDAttribute("DSECUC:fd96ca4c-c35b-4f51-ba7f-3dedf590c20e")]
    [ShortNameAttribute("OsOS")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Main)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class OsOS : ContainerBase, IOsOS
    {
        #region Parameters
        private Parameter<long?> _OsNumberOfCores;
        private Parameter<EnumOsScalabilityClass?> _OsScalabilityClass;
        private Parameter<bool> _OsStackMonitoring;
        private Parameter<EnumOsStatus> _OsStatus;
        private Parameter<bool> _OsUseGetServiceId;
        private Parameter<bool> _OsUseParameterAccess;
        private Parameter<bool> _OsUseResScheduler;
        private Parameter<string> _OsMasterCoreRef;
        
        /// <summary>
        ///  Maximum number of cores that are controlled by the OS.
        /// </summary>
        [Category("OsOS")]
        [Description("Maximum number of cores that are controlled by the OS.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsNumberOfCores")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
        public long? OsNumberOfCores
        {
            get { return _OsNumberOfCores.GetValue(); }
            set { _OsNumberOfCores.SetValue(value); }
        }
        
        /// <summary>
        ///  A scalability class for each System Object OS has to be selected. In order to customize the operating system to the needs of the user and to take full advantage of the processor features the operating system can be scaled according to the scalability classes.
        /// 
        ///                                 If the scalability class is omitted this translates to the OIL AUTO mechanism.
        /// </summary>
        [Category("OsOS")]
        [Description("A scalability class for each System Object OS has to be selected. In order to customize the operating system to the needs of the user and to take full advantage of the processor features the operating system can be scaled according to the scalability classes.\r\n\r\n                                If the scalability class is omitted this translates to the OIL AUTO mechanism.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsScalabilityClass")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUM)]
        [PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
        public EnumOsScalabilityClass? OsScalabilityClass
        {
            get { return _OsScalabilityClass.GetValue(); }
            set { _OsScalabilityClass.SetValue(value); }
        }
        
        /// <summary>
        ///  Select stack monitoring of Tasks/Category 2 ISRs
        /// 
        ///                                 true: Stacks are monitored
        ///                                 false: Stacks are not monitored
        /// </summary>
        [Category("OsOS")]
        [Description("Select stack monitoring of Tasks/Category 2 ISRs\r\n\r\n                                true: Stacks are monitored\r\n                                false: Stacks are not monitored")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsStackMonitoring")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
        public bool OsStackMonitoring
        {
            get { return _OsStackMonitoring.GetValue(); }
            set { _OsStackMonitoring.SetValue(value); }
        }
        
        /// <summary>
        /// The Status attribute specifies whether a system with standard or extended status has to be used. Automatic assigment is not supported for this attribute.
        /// </summary>
        [Category("OsOS")]
        [Description("The Status attribute specifies whether a system with standard or extended status has to be used. Automatic assigment is not supported for this attribute.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsStatus")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUM)]
        [PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
        public EnumOsStatus OsStatus
        {
            get { return _OsStatus.GetValue(); }
            set { _OsStatus.SetValue(value); }
        }
        
        /// <summary>
        /// As defined by OSEK
        /// </summary>
        [Category("OsOS")]
        [Description("As defined by OSEK")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsUseGetServiceId")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
        public bool OsUseGetServiceId
        {
            get { return _OsUseGetServiceId.GetValue(); }
            set { _OsUseGetServiceId.SetValue(value); }
        }
        
        /// <summary>
        /// As defined by OSEK
        /// </summary>
        [Category("OsOS")]
        [Description("As defined by OSEK")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsUseParameterAccess")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
        public bool OsUseParameterAccess
        {
            get { return _OsUseParameterAccess.GetValue(); }
            set { _OsUseParameterAccess.SetValue(value); }
        }
        
        /// <summary>
        /// The OsUseResScheduler attribute defines whether the resource RES_SCHEDULER is used within the application.
        /// </summary>
        [Category("OsOS")]
        [Description("The OsUseResScheduler attribute defines whether the resource RES_SCHEDULER is used within the application.")]
        [DefaultValue("true")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsUseResScheduler")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
        [PropertyTypeAttribute(EnumPropertyType.VARIABLE)]
        public bool OsUseResScheduler
        {
            get { return _OsUseResScheduler.GetValue(); }
            set { _OsUseResScheduler.SetValue(value); }
        }
        
        /// <summary>
        /// Reference to the Core Definition in the Ecuc Module to define the master core.
        /// </summary>
        [Category("OsOS")]
        [Description("Reference to the Core Definition in the Ecuc Module to define the master core.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsMasterCoreRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucHardware/EcucCoreDefinition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string OsMasterCoreRef
        {
            get { return _OsMasterCoreRef.GetValue(); }
            set { _OsMasterCoreRef.SetValue(value); }
        }
        #endregion

        #region Containers
        private Container<OsHooks> _OsHooks;
        
        /// <summary>
        /// Container to structure all hooks belonging to the OS
        /// </summary>
        [Category("OsHooks")]
        [Description("Container to structure all hooks belonging to the OS")]
        [UUIDAttribute("DSECUC:07df7f2b-5b7a-4094-bfab-4fd891183ee1")]
        [ShortNameAttribute("OsHooks")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks")]
        [PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public IOsHooks OsHooks
        {
            get { return _OsHooks.Item; }
        }
        #endregion

        #region constructors
        public OsOS() { _init(); }
        public OsOS(IContainerHome parent, string name) : base(parent, name) { _init(); }
        #endregion

        #region initialize members
        private void _init()
        {
            _OsNumberOfCores = new Parameter<long?>(this, "OsNumberOfCores");
            _OsScalabilityClass = new Parameter<EnumOsScalabilityClass?>(this, "OsScalabilityClass");
            _OsStackMonitoring = new Parameter<bool>(this, "OsStackMonitoring");
            _OsStackMonitoring.SetValue(false);
            _OsStatus = new Parameter<EnumOsStatus>(this, "OsStatus");
            _OsUseGetServiceId = new Parameter<bool>(this, "OsUseGetServiceId");
            _OsUseGetServiceId.SetValue(false);
            _OsUseParameterAccess = new Parameter<bool>(this, "OsUseParameterAccess");
            _OsUseParameterAccess.SetValue(false);
            _OsUseResScheduler = new Parameter<bool>(this, "OsUseResScheduler");
            _OsUseResScheduler.SetValue(true);
            _OsMasterCoreRef = new Parameter<string>(this, "OsMasterCoreRef");
            _OsHooks = new Container<OsHooks>(this);
        }
        #endregion

		#region GetPropertyInformation
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
			return propertyInformation;
		}
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{ new ContainerPropertyInformation("OsNumberOfCores", EnumPropertyType.VARIABLE, new string[]{"/torneTec_Sim/Os/OsOS/OsNumberOfCores"})
		, new ContainerPropertyInformation("OsScalabilityClass", EnumPropertyType.VARIABLE, new string[]{"/torneTec_Sim/Os/OsOS/OsScalabilityClass"})
		, new ContainerPropertyInformation("OsStackMonitoring", EnumPropertyType.VARIABLE, new string[]{"/torneTec_Sim/Os/OsOS/OsStackMonitoring"})
		, new ContainerPropertyInformation("OsStatus", EnumPropertyType.VARIABLE, new string[]{"/torneTec_Sim/Os/OsOS/OsStatus"})
		, new ContainerPropertyInformation("OsUseGetServiceId", EnumPropertyType.VARIABLE, new string[]{"/torneTec_Sim/Os/OsOS/OsUseGetServiceId"})
		, new ContainerPropertyInformation("OsUseParameterAccess", EnumPropertyType.VARIABLE, new string[]{"/torneTec_Sim/Os/OsOS/OsUseParameterAccess"})
		, new ContainerPropertyInformation("OsUseResScheduler", EnumPropertyType.VARIABLE, new string[]{"/torneTec_Sim/Os/OsOS/OsUseResScheduler"})
		, new ContainerPropertyInformation("OsMasterCoreRef", EnumPropertyType.REFERENCE, new string[]{"/torneTec_Sim/Os/OsOS/OsMasterCoreRef"})
		, new ContainerPropertyInformation("OsHooks", EnumPropertyType.CONTAINER, new string[]{"/torneTec_Sim/Os/OsOS/OsHooks"})
		};
		#endregion

		void IModuleContainer.SetName(string name) { base.SetName(name); }
		bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }
		string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
		string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
	}
}
