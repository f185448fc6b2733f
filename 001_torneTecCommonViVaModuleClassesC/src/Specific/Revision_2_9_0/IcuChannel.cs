namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0 {
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("IcuChannel")]
    [Description("Configuration of an individual ICU channel.")]
    [UUID("DSECUC:9c878a7b-8c46-4efd-a04d-441adce7f5ac")]
    [ShortName("IcuChannel")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel")]
    [ContainerType(EnumContainerType.ForeignReferee)]
    [Browsable(false)]
    public class IcuChannel : ContainerBase, IIcuChannel {

        private Parameter<long> _IcuChannelId;
        private Parameter<double> _IcuDapSamplingPeriod;
        private Parameter<EnumIcuDefaultStartEdge> _IcuDefaultStartEdge;
        private Parameter<EnumIcuMeasurementMode> _IcuMeasurementMode;
        private Parameter<string> _IcuSensorCalcFunctionName;
        private Parameter<long> _IcuSensorSimulationRate;
        private Parameter<string> _IcuSensorInitFunctionName;
        private Parameter<EnumIcuSensorType> _IcuSensorType;
        private Parameter<bool> _IcuWakeupCapability;
        private Parameters<string> _IcuChannelEcucPartitionRef;
        private Parameter<string> _IcuDapSignalRef;
        private torneTec.CmnEcuConfigBaseServices.Containers<IcuSignalEdgeDetection, IIcuSignalEdgeDetection> _IcuSignalEdgeDetection;
        private torneTec.CmnEcuConfigBaseServices.Containers<IcuSignalMeasurement, IIcuSignalMeasurement> _IcuSignalMeasurement;
        private torneTec.CmnEcuConfigBaseServices.Containers<IcuTimestampMeasurement, IIcuTimestampMeasurement> _IcuTimestampMeasurement;
        private torneTec.CmnEcuConfigBaseServices.Containers<IcuWakeup, IIcuWakeup> _IcuWakeup;

        public IcuChannel() : base() {
            _init();
        }

        public IcuChannel(IContainerHome parent, string name) : base(parent, name) {
            _init();
        }

        [Category("IcuChannel")]
        [Description("Channel Id of the ICU channel. This value will be assigned to the symbolic name derived of the IcuChannel container short name.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelId")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.SingleParameter)]
        public long IcuChannelId {
            get { return _IcuChannelId.GetValue(); }
            set { _IcuChannelId.SetValue(value); }
        }

        [Category("IcuChannel")]
        [Description(@"
                                    This parameter defines the rate at which the sensor model is down-sampled. 
                                    This determines how many times the sensor model function is called per DAP sample period.
                                 ")]
        [DefaultValue("0.001")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuDapSamplingPeriod")]
        [MinValue("0.000000001")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FLOAT)]
        [PropertyType(EnumPropertyType.SingleParameter)]
        public double IcuDapSamplingPeriod {
            get { return _IcuDapSamplingPeriod.GetValue(); }
            set { _IcuDapSamplingPeriod.SetValue(value); }
        }

        [Category("IcuChannel")]
        [Description("Configures the default-activation-edge which shall be used for this channel if there was no activation-edge configured by the call of service Icu_SetActivationCondition().")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuDefaultStartEdge")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.SingleParameter)]
        public EnumIcuDefaultStartEdge IcuDefaultStartEdge {
            get { return _IcuDefaultStartEdge.GetValue(); }
            set { _IcuDefaultStartEdge.SetValue(value); }
        }

        [Category("IcuChannel")]
        [Description("Configures the measurement mode of this channel.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuMeasurementMode")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.SingleParameter)]
        public EnumIcuMeasurementMode IcuMeasurementMode {
            get { return _IcuMeasurementMode.GetValue(); }
            set { _IcuMeasurementMode.SetValue(value); }
        }

        [Category("IcuChannel")]
        [Description(@"
                                    This is the function called after the DAP signal has been sampled. This function call is also downsampled (i.e. this function is called x times per DAP sample, where x is the IcuSensorSimulationRate.)
                                    
                                    This function must have the standard signature (Depending on the IcuSensorType):
                                    
                                    COMPLEX_FLOATING_POINT_SENSOR:
                                    Std_Return IcuSensorCalcFunctionName(float64 InputValue, float64 DeltaTime, Icu_EdgeType* DetectedEdgeType)
                                    
                                    DIRECT_BOOLEAN_SENSOR:
                                    Std_Return IcuSensorCalcFunctionName(boolean InputValue, Icu_EdgeType* DetectedEdgeType)
                                    
                                    The function may be defined in any c file that is compiled in the V-ECU, however the standard sensor models are available in bsw/Icu/Sensor_Models folder. The implementations can be directly used after changing the name of the function. Each channel is required to have it's own sensor function. 
                                    An external declaration for this function will be generated in the Icu_CfgGenerated.h.
                                ")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSensorCalcFunctionName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.SingleParameter)]
        public string IcuSensorCalcFunctionName {
            get { return _IcuSensorCalcFunctionName.GetValue(); }
            set { _IcuSensorCalcFunctionName.SetValue(value); }
        }

        [Category("IcuChannel")]
        [Description(@"
                                    This parameter defines the rate at which the sensor model is simulated. 
                                    This specifies how many times the sensor model function is called per DAP sample period. 
                                 ")]
        [DefaultValue("1")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSensorSimulationRate")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.SingleParameter)]
        public long IcuSensorSimulationRate {
            get { return _IcuSensorSimulationRate.GetValue(); }
            set { _IcuSensorSimulationRate.SetValue(value); }
        }

        [Category("IcuChannel")]
        [Description(@"
                                    This function is called once the initialisation of the channel. This function will initialise any internal structures in the sensor model with configuration parameters.
                                    
                                    This function must have the standard signature:
                                    void IcuSensorInitFunctionName(void)
                                    
                                    The function may be defined in any c file that is compiled in the V-ECU, however the standard sensor models are available in bsw/Icu/Sensor_Models folder. The implementations can be directly used after changing the name of the function. Each channel is required to have it's own init function. 
                                    An external declaration for this function will be generated in the Icu_CfgGenerated.h.
                                ")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSensorInitFunctionName")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.SingleParameter)]
        public string IcuSensorInitFunctionName {
            get { return _IcuSensorInitFunctionName.GetValue(); }
            set { _IcuSensorInitFunctionName.SetValue(value); }
        }

        [Category("IcuChannel")]
        [Description(@"
                                    This parameter determines the data type of the DAP signal associated to the IcuChannel as well as if the calculate sensor model requires a time argument in the signature.
                                    
                                    COMPLEX_FLOATING_POINT_SENSOR: The sensor may integrate the signal and therefore requires a delta time argument. (DAP signal data type: float64)
                                    Signature Sensor model function: Std_ReturnType  IcuSensorCalcFunctionName (float64 InputValue, float64 DeltaTime, Icu_EdgeType* DetectedEdgeType)
                                    
                                    LOGICAL_BOOLEAN_SENSOR: This sensor determines whether an edge occured directly on the input signal. (DAP signal data type: boolean)
                                    Signature Sensor model function: Std_ReturnType  IcuSensorCalcFunctionName (boolean InputValue, Icu_EdgeType* DetectedEdgeType)
                                    
                                    Example sensor models are provided in the Sensor_Models folder in the Bsw/Icu/Sensor_Models folder of the installation.  
                                 ")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSensorType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.SingleParameter)]
        public EnumIcuSensorType IcuSensorType {
            get { return _IcuSensorType.GetValue(); }
            set { _IcuSensorType.SetValue(value); }
        }

        [Category("IcuChannel")]
        [Description("Information about the wakeup-capability of this channel.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeupCapability")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.SingleParameter)]
        public bool IcuWakeupCapability {
            get { return _IcuWakeupCapability.GetValue(); }
            set { _IcuWakeupCapability.SetValue(value); }
        }

        [Category("IcuChannel")]
        [Description("Maps an ICU channel to zero or multiple ECUC partitions to limit the access to this channel. The ECUC partitions referenced are a subset of the ECUC partitions where the ICU driver is mapped to.Tags: atp.Status=draft")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelEcucPartitionRef")]
        [TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
        [DisplayName("IcuChannelEcucPartitionRef [0...inf]")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPartitionCollection/EcucPartition", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> IcuChannelEcucPartitionRef {
            get { return _IcuChannelEcucPartitionRef; }
        }

        [Category("IcuChannel")]
        [Description("Reference to the Dap signal for the creation of the VPU ports of the V-ECU  ")]
        [DefaultValue("")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuDapSignalRef")]
        [ParameterType(EnumParameterType.REFERENCE)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string IcuDapSignalRef {
            get { return _IcuDapSignalRef.GetValue(); }
            set { _IcuDapSignalRef.SetValue(value); }
        }

        [Category("IcuSignalEdgeDetection")]
        [Description("This container contains the configuration (parameters) in case the measurement mode is IcuSignalEdgeDetection")]
        [UUID("DSECUC:023030c3-3aec-4ff2-bfd3-17d49a808789")]
        [ShortName("IcuSignalEdgeDetection")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection")]
        [PropertyType(EnumPropertyType.ContainerWithForeignReferee)]
        [Browsable(false)]
        public IContainers<IIcuSignalEdgeDetection> IcuSignalEdgeDetection {
            get { return _IcuSignalEdgeDetection; }
            
        }
        
        [Category("IcuSignalMeasurement")]
        [Description("This container contains the configuration (parameters) in case the measurement mode is IcuSignalMeasurement")]
        [UUID("DSECUC:c1b9bf2e-954e-4c4d-af6f-3482e14e7ee9")]
        [ShortName("IcuSignalMeasurement")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement")]
        [PropertyType(EnumPropertyType.ContainerWithForeignReferee)]
        [Browsable(false)]
        public IContainers<IIcuSignalMeasurement> IcuSignalMeasurement {
            get { return _IcuSignalMeasurement; }
            
        }
        
        [Category("IcuTimestampMeasurement")]
        [Description("This container contains the configuration (parameters) in case the measurement mode is IcuTimestamp")]
        [UUID("DSECUC:a4256284-f672-4419-a172-c069f4c6b99a")]
        [ShortName("IcuTimestampMeasurement")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement")]
        [PropertyType(EnumPropertyType.ContainerWithForeignReferee)]
        [Browsable(false)]
        public IContainers<IIcuTimestampMeasurement> IcuTimestampMeasurement {
            get { return _IcuTimestampMeasurement; }
            
        }
        
        [Category("IcuWakeup")]
        [Description("This container contains the configuration (parameters) needed to configure a wakeup capable channel")]
        [UUID("DSECUC:3101df3c-b32c-487d-8b93-964a3efeab8f")]
        [ShortName("IcuWakeup")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup")]
        [PropertyType(EnumPropertyType.ContainerWithForeignReferee)]
        [Browsable(false)]
        public IContainers<IIcuWakeup> IcuWakeup {
            get { return _IcuWakeup; }
            
        }
        
        private void _init() {
            this._IcuChannelId = new Parameter<long>(this, "IcuChannelId");
            this._IcuDapSamplingPeriod = new Parameter<double>(this, "IcuDapSamplingPeriod");
            this._IcuDapSamplingPeriod.SetValue(0.001);
            this._IcuDefaultStartEdge = new Parameter<EnumIcuDefaultStartEdge>(this, "IcuDefaultStartEdge");
            this._IcuMeasurementMode = new Parameter<EnumIcuMeasurementMode>(this, "IcuMeasurementMode");
            this._IcuSensorCalcFunctionName = new Parameter<string>(this, "IcuSensorCalcFunctionName");
            this._IcuSensorSimulationRate = new Parameter<long>(this, "IcuSensorSimulationRate");
            this._IcuSensorSimulationRate.SetValue(1);
            this._IcuSensorInitFunctionName = new Parameter<string>(this, "IcuSensorInitFunctionName");
            this._IcuSensorType = new Parameter<EnumIcuSensorType>(this, "IcuSensorType");
            this._IcuWakeupCapability = new Parameter<bool>(this, "IcuWakeupCapability");
            this._IcuChannelEcucPartitionRef = new Parameters<string>(this, "IcuChannelEcucPartitionRef", false);
            this._IcuDapSignalRef = new Parameter<string>(this, "IcuDapSignalRef");
            this._IcuSignalEdgeDetection = new torneTec.CmnEcuConfigBaseServices.Containers<IcuSignalEdgeDetection, IIcuSignalEdgeDetection>(this, false);
            this._IcuSignalMeasurement = new torneTec.CmnEcuConfigBaseServices.Containers<IcuSignalMeasurement, IIcuSignalMeasurement>(this, false);
            this._IcuTimestampMeasurement = new torneTec.CmnEcuConfigBaseServices.Containers<IcuTimestampMeasurement, IIcuTimestampMeasurement>(this, false);
            this._IcuWakeup = new torneTec.CmnEcuConfigBaseServices.Containers<IcuWakeup, IIcuWakeup>(this, false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("IcuChannelId", EnumPropertyType.SingleParameter, new string[] {
                        "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelId"}),
            new ContainerPropertyInformation("IcuDapSamplingPeriod", EnumPropertyType.SingleParameter, new string[] {
                        "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuDapSamplingPeriod"}),
            new ContainerPropertyInformation("IcuDefaultStartEdge", EnumPropertyType.SingleParameter, new string[] {
                        "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuDefaultStartEdge"}),
            new ContainerPropertyInformation("IcuMeasurementMode", EnumPropertyType.SingleParameter, new string[] {
                        "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuMeasurementMode"}),
            new ContainerPropertyInformation("IcuSensorCalcFunctionName", EnumPropertyType.SingleParameter, new string[] {
                        "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSensorCalcFunctionName"}),
            new ContainerPropertyInformation("IcuSensorSimulationRate", EnumPropertyType.SingleParameter, new string[] {
                        "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSensorSimulationRate"}),
            new ContainerPropertyInformation("IcuSensorInitFunctionName", EnumPropertyType.SingleParameter, new string[] {
                        "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSensorInitFunctionName"}),
            new ContainerPropertyInformation("IcuSensorType", EnumPropertyType.SingleParameter, new string[] {
                        "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSensorType"}),
            new ContainerPropertyInformation("IcuWakeupCapability", EnumPropertyType.SingleParameter, new string[] {
                        "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeupCapability"}),
            new ContainerPropertyInformation("IcuChannelEcucPartitionRef", EnumPropertyType.Reference, new string[] {
                        "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuChannelEcucPartitionRef"}),
            new ContainerPropertyInformation("IcuDapSignalRef", EnumPropertyType.Reference, new string[] {
                        "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuDapSignalRef"}),
            new ContainerPropertyInformation("IcuSignalEdgeDetection", EnumPropertyType.ContainerWithForeignReferee, new string[] {
                        "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalEdgeDetection"}),
            new ContainerPropertyInformation("IcuSignalMeasurement", EnumPropertyType.ContainerWithForeignReferee, new string[] {
                        "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuSignalMeasurement"}),
            new ContainerPropertyInformation("IcuTimestampMeasurement", EnumPropertyType.ContainerWithForeignReferee, new string[] {
                        "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuTimestampMeasurement"}),
            new ContainerPropertyInformation("IcuWakeup", EnumPropertyType.ContainerWithForeignReferee, new string[] {
                        "/torneTec_Sim/Icu/IcuConfigSet/IcuChannel/IcuWakeup"})};
        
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
