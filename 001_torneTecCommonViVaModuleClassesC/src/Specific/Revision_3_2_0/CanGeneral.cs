namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0 {

    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    /// <summary>
    /// This container contains the parameters related each CAN Driver Unit.
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("CanGeneral")]
    [Description("This container contains the parameters related each CAN Driver Unit.")]
    [UUIDAttribute("DSECUC:489f212d-8a16-47e6-b9af-f113f52b65f1")]
    [ShortNameAttribute("CanGeneral")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Unknown)]
    public class CanGeneral : ContainerBase, ICanGeneral {
        
        private Parameter<bool> _CanDevErrorDetect;
        
        private Parameter<EnumCanIfARVersion> _CanIfARVersion;
        
        private Parameter<long> _CanIndex;
        
        private Parameter<string> _CanLPduReceiveCalloutFunction;
        
        private Parameter<Nullable<double>> _CanMainFunctionBusoffPeriod;
        
        private Parameter<double> _CanMainFunctionModePeriod;
        
        private Parameter<Nullable<double>> _CanMainFunctionWakeupPeriod;
        
        private Parameter<bool> _CanMultiplexedTransmission;
        
        private Parameter<bool> _CanPublicIcomSupport;
        
        private Parameter<Nullable<bool>> _CanSetBaudrateApi;
        
        private Parameter<bool> _CanSynchronousModeIndication;
        
        private Parameter<double> _CanTimeoutDuration;
        
        private Parameter<bool> _CanVersionInfoApi;
        
        private Parameter<string> _CanOsCounterRef;
        
        private Parameter<string> _CanSupportTTCANRef;
        
        private Containers<CanMainFunctionRWPeriods, ICanMainFunctionRWPeriods> _CanMainFunctionRWPeriods;
        
        public CanGeneral() {
            this._init();
        }
        
        public CanGeneral(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        [Category("CanGeneral")]
        [Description("Switches the development error detection and notification on or off.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanDevErrorDetect")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Unknown)]
        public bool CanDevErrorDetect {
            get {
                return this._CanDevErrorDetect.GetValue();
            }
            set {
                this._CanDevErrorDetect.SetValue(value);
            }
        }
        
        [Category("CanGeneral")]
        [Description("Defines the Autosar Version of the CanIf module above this Can Driver Module")]
        [DefaultValue("AR4_0_1")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanIfARVersion")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Unknown)]
        public EnumCanIfARVersion CanIfARVersion {
            get {
                return this._CanIfARVersion.GetValue();
            }
            set {
                this._CanIfARVersion.SetValue(value);
            }
        }
        
        [Category("CanGeneral")]
        [Description("Specifies the InstanceId of this module instance. If only one instance is present it shall " +
            "have the Id 0.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanIndex")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Unknown)]
        public long CanIndex {
            get {
                return this._CanIndex.GetValue();
            }
            set {
                this._CanIndex.SetValue(value);
            }
        }
        
        [Category("CanGeneral")]
        [Description("This parameter defines the existence and the name of a callout function that is called" +
            " after a successful")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanLPduReceiveCalloutFunction")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Unknown)]
        public string CanLPduReceiveCalloutFunction {
            get {
                return this._CanLPduReceiveCalloutFunction.GetValue();
            }
            set {
                this._CanLPduReceiveCalloutFunction.SetValue(value);
            }
        }
        
        [Category("CanGeneral")]
        [Description("This parameter describes the period for cyclic call to Can_MainFunction_Busoff. Unit is " +
            "seconds.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMainFunctionBusoffPeriod")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        [PropertyTypeAttribute(EnumPropertyType.Unknown)]
        public Nullable<double> CanMainFunctionBusoffPeriod {
            get {
                return this._CanMainFunctionBusoffPeriod.GetValue();
            }
            set {
                this._CanMainFunctionBusoffPeriod.SetValue(value);
            }
        }
        
        [Category("CanGeneral")]
        [Description("This parameter describes the period for cyclic call to Can_MainFunction_Mode. Unit is sec" +
            "onds.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMainFunctionModePeriod")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        [PropertyTypeAttribute(EnumPropertyType.Unknown)]
        public double CanMainFunctionModePeriod {
            get {
                return this._CanMainFunctionModePeriod.GetValue();
            }
            set {
                this._CanMainFunctionModePeriod.SetValue(value);
            }
        }
        
        [Category("CanGeneral")]
        [Description("This parameter describes the period for cyclic call to Can_MainFunction_Wakeup. Unit is " +
            "seconds.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMainFunctionWakeupPeriod")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        [PropertyTypeAttribute(EnumPropertyType.Unknown)]
        public Nullable<double> CanMainFunctionWakeupPeriod {
            get {
                return this._CanMainFunctionWakeupPeriod.GetValue();
            }
            set {
                this._CanMainFunctionWakeupPeriod.SetValue(value);
            }
        }
        
        [Category("CanGeneral")]
        [Description("Specifies if multiplexed transmission shall be supported.ON or OFF")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMultiplexedTransmission")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Unknown)]
        public bool CanMultiplexedTransmission {
            get {
                return this._CanMultiplexedTransmission.GetValue();
            }
            set {
                this._CanMultiplexedTransmission.SetValue(value);
            }
        }
        
        [Category("CanGeneral")]
        [Description("Selects support of Pretended Network features in Can driver.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanPublicIcomSupport")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Unknown)]
        public bool CanPublicIcomSupport {
            get {
                return this._CanPublicIcomSupport.GetValue();
            }
            set {
                this._CanPublicIcomSupport.SetValue(value);
            }
        }
        
        [Category("CanGeneral")]
        [Description("The support of the Can_SetBaudrate API is optional.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanSetBaudrateApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Unknown)]
        public Nullable<bool> CanSetBaudrateApi {
            get {
                return this._CanSetBaudrateApi.GetValue();
            }
            set {
                this._CanSetBaudrateApi.SetValue(value);
            }
        }
        
        [Category("CanGeneral")]
        [Description("\r\n                       Specifies whether the CanIf_ControllerModeIndication callback-function can be called directly from the Can_SetControllerMode function. \r\n                       If false, the CanIf_ControllerModeIndication will always be called asynchronously in the Can_MainFunction_Mode main function\r\n                    ")]
        [DefaultValue("true")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanSynchronousModeIndication")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Unknown)]
        public bool CanSynchronousModeIndication {
            get {
                return this._CanSynchronousModeIndication.GetValue();
            }
            set {
                this._CanSynchronousModeIndication.SetValue(value);
            }
        }
        
        [Category("CanGeneral")]
        [Description("Specifies the maximum time for blocking function until a timeout is detected. Unit is se" +
            "conds.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanTimeoutDuration")]
        [MinValueAttribute("1E-6")]
        [MaxValueAttribute("65.535")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Float)]
        [PropertyTypeAttribute(EnumPropertyType.Unknown)]
        public double CanTimeoutDuration {
            get {
                return this._CanTimeoutDuration.GetValue();
            }
            set {
                this._CanTimeoutDuration.SetValue(value);
            }
        }
        
        [Category("CanGeneral")]
        [Description("Switches the Can_GetVersionInfo() API ON or OFF.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanVersionInfoApi")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Unknown)]
        public bool CanVersionInfoApi {
            get {
                return this._CanVersionInfoApi.GetValue();
            }
            set {
                this._CanVersionInfoApi.SetValue(value);
            }
        }
        
        [Category("CanGeneral")]
        [Description("This parameter contains a reference to the OsCounter, which is used by the CAN driver.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanOsCounterRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.LocalReferenceDefinition)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Os/OsCounter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanOsCounterRef {
            get {
                return this._CanOsCounterRef.GetValue();
            }
            set {
                this._CanOsCounterRef.SetValue(value);
            }
        }
        
        [Category("CanGeneral")]
        [Description("The parameter refers to CanIfSupportTTCAN parameter in the CAN Interface Module configur" +
            "ation.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanSupportTTCANRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.LocalReferenceDefinition)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfPrivateCfg", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanSupportTTCANRef {
            get {
                return this._CanSupportTTCANRef.GetValue();
            }
            set {
                this._CanSupportTTCANRef.SetValue(value);
            }
        }
        
        [Category("CanMainFunctionRWPeriods")]
        [Description("This container contains the parameter for configuring the period for cyclic call to Can" +
            "_MainFunction_Read or Can_MainFunction_Write depending on the referring item.")]
        [UUIDAttribute("DSECUC:3cd5b10a-19f4-439c-b774-678bacac2689")]
        [ShortNameAttribute("CanMainFunctionRWPeriods")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods")]
        [PropertyTypeAttribute(EnumPropertyType.SubContainer)]
        [Browsable(false)]
        public IContainers<ICanMainFunctionRWPeriods> CanMainFunctionRWPeriods {
            get {
                return this._CanMainFunctionRWPeriods;
            }
        }
        
        private void _init() {
            this._CanDevErrorDetect = new Parameter<bool>(this, "CanDevErrorDetect");
            this._CanDevErrorDetect.SetValue(false);
            this._CanIfARVersion = new Parameter<EnumCanIfARVersion>(this, "CanIfARVersion");
            this._CanIfARVersion.SetValue(EnumCanIfARVersion.AR4_0_1);
            this._CanIndex = new Parameter<long>(this, "CanIndex");
            this._CanLPduReceiveCalloutFunction = new Parameter<string>(this, "CanLPduReceiveCalloutFunction");
            this._CanMainFunctionBusoffPeriod = new Parameter<Nullable<double>>(this, "CanMainFunctionBusoffPeriod");
            this._CanMainFunctionModePeriod = new Parameter<double>(this, "CanMainFunctionModePeriod");
            this._CanMainFunctionWakeupPeriod = new Parameter<Nullable<double>>(this, "CanMainFunctionWakeupPeriod");
            this._CanMultiplexedTransmission = new Parameter<bool>(this, "CanMultiplexedTransmission");
            this._CanPublicIcomSupport = new Parameter<bool>(this, "CanPublicIcomSupport");
            this._CanPublicIcomSupport.SetValue(false);
            this._CanSetBaudrateApi = new Parameter<Nullable<bool>>(this, "CanSetBaudrateApi");
            this._CanSynchronousModeIndication = new Parameter<bool>(this, "CanSynchronousModeIndication");
            this._CanSynchronousModeIndication.SetValue(true);
            this._CanTimeoutDuration = new Parameter<double>(this, "CanTimeoutDuration");
            this._CanVersionInfoApi = new Parameter<bool>(this, "CanVersionInfoApi");
            this._CanVersionInfoApi.SetValue(false);
            this._CanOsCounterRef = new Parameter<string>(this, "CanOsCounterRef");
            this._CanSupportTTCANRef = new Parameter<string>(this, "CanSupportTTCANRef");
            this._CanMainFunctionRWPeriods = new Containers<CanMainFunctionRWPeriods, ICanMainFunctionRWPeriods>(this, false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return _propertyInformation;
        }
        
        private static ContainerPropertyInformation[] _propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanDevErrorDetect", EnumPropertyType.Unknown, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanDevErrorDetect"}),
                new ContainerPropertyInformation("CanIfARVersion", EnumPropertyType.Unknown, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanIfARVersion"}),
                new ContainerPropertyInformation("CanIndex", EnumPropertyType.Unknown, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanIndex"}),
                new ContainerPropertyInformation("CanLPduReceiveCalloutFunction", EnumPropertyType.Unknown, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanLPduReceiveCalloutFunction"}),
                new ContainerPropertyInformation("CanMainFunctionBusoffPeriod", EnumPropertyType.Unknown, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanMainFunctionBusoffPeriod"}),
                new ContainerPropertyInformation("CanMainFunctionModePeriod", EnumPropertyType.Unknown, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanMainFunctionModePeriod"}),
                new ContainerPropertyInformation("CanMainFunctionWakeupPeriod", EnumPropertyType.Unknown, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanMainFunctionWakeupPeriod"}),
                new ContainerPropertyInformation("CanMultiplexedTransmission", EnumPropertyType.Unknown, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanMultiplexedTransmission"}),
                new ContainerPropertyInformation("CanPublicIcomSupport", EnumPropertyType.Unknown, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanPublicIcomSupport"}),
                new ContainerPropertyInformation("CanSetBaudrateApi", EnumPropertyType.Unknown, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanSetBaudrateApi"}),
                new ContainerPropertyInformation("CanSynchronousModeIndication", EnumPropertyType.Unknown, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanSynchronousModeIndication"}),
                new ContainerPropertyInformation("CanTimeoutDuration", EnumPropertyType.Unknown, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanTimeoutDuration"}),
                new ContainerPropertyInformation("CanVersionInfoApi", EnumPropertyType.Unknown, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanVersionInfoApi"}),
                new ContainerPropertyInformation("CanOsCounterRef", EnumPropertyType.LocalReferenceDefinition, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanOsCounterRef"}),
                new ContainerPropertyInformation("CanSupportTTCANRef", EnumPropertyType.LocalReferenceDefinition, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanSupportTTCANRef"}),
                new ContainerPropertyInformation("CanMainFunctionRWPeriods", EnumPropertyType.SubContainer, new string[] {
                            "/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods"})};
        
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
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
    }
}
