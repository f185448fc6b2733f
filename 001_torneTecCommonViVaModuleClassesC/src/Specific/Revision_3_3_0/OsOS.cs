using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("OsOS")]
    [DescriptionAttribute("OS is the object used to define OSEK OS properties for an OSEK application.\r\n\r\n                        Per CPU exactly one OS object has to be defined.")]
    [UUIDAttribute("DSECUC:fd96ca4c-c35b-4f51-ba7f-3dedf590c20e")]
    [ShortNameAttribute("OsOS")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS")]
    [System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute( EnumContainerType.Normal )]
    public class OsOS : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsOS
    {
        private Parameter<Int64?> _OsNumberOfCores;
        private Parameter<EnumOsScalabilityClass?> _OsScalabilityClass;
        private Parameter<System.Boolean> _OsStackMonitoring;
        private Parameter<EnumOsStatus> _OsStatus;
        private Parameter<System.Boolean> _OsUseGetServiceId;
        private Parameter<System.Boolean> _OsUseParameterAccess;
        private Parameter<System.Boolean> _OsUseResScheduler;
        private Parameter<System.String> _OsMasterCoreRef;
        private torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.OsHooks> _OsHooks;
        #region Constructor
        public OsOS() {
            _init();
        }
        public OsOS(IContainerHome parent, string name) :
            base(parent, name) {
            _init();
        }
        #endregion // Constructor

        [CategoryAttribute("OsOS")]
        [DescriptionAttribute("Maximum number of cores that are controlled by the OS.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsNumberOfCores")]
        [MinValueAttribute("1")]
        [MaxValueAttribute("65535")]
        [SymbolicNameValueAttribute( false )]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public System.Nullable<Int64> OsNumberOfCores
        {
            get { return _OsNumberOfCores.GetValue(); }
            set { _OsNumberOfCores.SetValue(value); }
        }

        [CategoryAttribute("OsOS")]
        [DescriptionAttribute("A scalability class for each System Object OS has to be selected. In order to customize the operating system to the needs of the user and to take full advantage of the processor features the operating system can be scaled according to the scalability classes.\r\n\r\n                                If the scalability class is omitted this translates to the OIL AUTO mechanism.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsScalabilityClass")]
        [SymbolicNameValueAttribute( false )]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public System.Nullable<EnumOsScalabilityClass> OsScalabilityClass
        {
            get { return _OsScalabilityClass.GetValue(); }
            set { _OsScalabilityClass.SetValue(value); }
        }

        [CategoryAttribute("OsOS")]
        [DescriptionAttribute("Select stack monitoring of Tasks/Category 2 ISRs\r\n\r\n                                true: Stacks are monitored\r\n                                false: Stacks are not monitored")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsStackMonitoring")]
        [SymbolicNameValueAttribute( false )]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public System.Boolean OsStackMonitoring
        {
            get { return _OsStackMonitoring.GetValue(); }
            set { _OsStackMonitoring.SetValue(value); }
        }

        [CategoryAttribute("OsOS")]
        [DescriptionAttribute("The Status attribute specifies whether a system with standard or extended status has to be used. Automatic assigment is not supported for this attribute.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsStatus")]
        [SymbolicNameValueAttribute( false )]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public EnumOsStatus OsStatus
        {
            get { return _OsStatus.GetValue(); }
            set { _OsStatus.SetValue(value); }
        }

        [CategoryAttribute("OsOS")]
        [DescriptionAttribute("As defined by OSEK")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsUseGetServiceId")]
        [SymbolicNameValueAttribute( false )]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public System.Boolean OsUseGetServiceId
        {
            get { return _OsUseGetServiceId.GetValue(); }
            set { _OsUseGetServiceId.SetValue(value); }
        }

        [CategoryAttribute("OsOS")]
        [DescriptionAttribute("As defined by OSEK")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsUseParameterAccess")]
        [SymbolicNameValueAttribute( false )]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public System.Boolean OsUseParameterAccess
        {
            get { return _OsUseParameterAccess.GetValue(); }
            set { _OsUseParameterAccess.SetValue(value); }
        }

        [CategoryAttribute("OsOS")]
        [DescriptionAttribute("The OsUseResScheduler attribute defines whether the resource RES_SCHEDULER is used within the application.")]
        [System.ComponentModel.DefaultValueAttribute("true")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsUseResScheduler")]
        [SymbolicNameValueAttribute( false )]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Parameter)]
        public System.Boolean OsUseResScheduler
        {
            get { return _OsUseResScheduler.GetValue(); }
            set { _OsUseResScheduler.SetValue(value); }
        }

        [CategoryAttribute("OsOS")]
        [DescriptionAttribute("Reference to the Core Definition in the Ecuc Module to define the master core.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsMasterCoreRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucHardware/EcucCoreDefinition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public System.String OsMasterCoreRef
        {
            get { return _OsMasterCoreRef.GetValue(); }
            set { _OsMasterCoreRef.SetValue(value); }
        }

        [CategoryAttribute("OsHooks")]
        [DescriptionAttribute("Container to structure all hooks belonging to the OS")]
        [UUIDAttribute("DSECUC:07df7f2b-5b7a-4094-bfab-4fd891183ee1")]
        [ShortNameAttribute("OsHooks")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Os/OsOS/OsHooks")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.SubContainer)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IOsHooks OsHooks
        {
            get { return _OsHooks.Item; }
        }


        private void _init() {
            _OsNumberOfCores = new Parameter<Int64?>((IContainerHome)this, "OsNumberOfCores");
            _OsScalabilityClass = new Parameter<EnumOsScalabilityClass?>((IContainerHome)this, "OsScalabilityClass");
            _OsStackMonitoring = new Parameter<System.Boolean>((IContainerHome)this, "OsStackMonitoring");
            _OsStackMonitoring.SetValue(false);
            _OsStatus = new Parameter<EnumOsStatus>((IContainerHome)this, "OsStatus");
            _OsUseGetServiceId = new Parameter<System.Boolean>((IContainerHome)this, "OsUseGetServiceId");
            _OsUseGetServiceId.SetValue(false);
            _OsUseParameterAccess = new Parameter<System.Boolean>((IContainerHome)this, "OsUseParameterAccess");
            _OsUseParameterAccess.SetValue(false);
            _OsUseResScheduler = new Parameter<System.Boolean>((IContainerHome)this, "OsUseResScheduler");
            _OsUseResScheduler.SetValue(true);
            _OsMasterCoreRef = new Parameter<System.String>((IContainerHome)this, "OsMasterCoreRef");
            _OsHooks = new Container<OsHooks>((IContainerHome)this);
        }

        static private ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("OsNumberOfCores", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsOS/OsNumberOfCores" }),
            new ContainerPropertyInformation("OsScalabilityClass", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsOS/OsScalabilityClass" }),
            new ContainerPropertyInformation("OsStackMonitoring", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsOS/OsStackMonitoring" }),
            new ContainerPropertyInformation("OsStatus", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsOS/OsStatus" }),
            new ContainerPropertyInformation("OsUseGetServiceId", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsOS/OsUseGetServiceId" }),
            new ContainerPropertyInformation("OsUseParameterAccess", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsOS/OsUseParameterAccess" }),
            new ContainerPropertyInformation("OsUseResScheduler", EnumPropertyType.Parameter, new string[] { "/torneTec_Sim/Os/OsOS/OsUseResScheduler" }),
            new ContainerPropertyInformation("OsMasterCoreRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Os/OsOS/OsMasterCoreRef" }),
            new ContainerPropertyInformation("OsHooks", EnumPropertyType.SubContainer, new string[] { "/torneTec_Sim/Os/OsOS/OsHooks" })
        };
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        #region IModuleContainer implementation 
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        string IModuleContainer.Description {
            get { return base.Description; }
            set { base.Description = value; }
        }
        #endregion // IModuleContainer implementation
    }
}
