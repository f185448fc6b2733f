/*
 * Holds the configuration of one APU physical channel (a rotating shaft whose speed arrives
 * through a referenced Dap signal) as a container of typed Parameter objects. Each public property
 * reads and writes one private Parameter<T> field, and _init creates those fields, so it must run
 * before any property is used; both constructors call it. The static propertyInformation table
 * lists the same eight parameters by name, mutability and definition path for
 * GetPropertyInformation. The explicit IModuleContainer members pass naming and description
 * straight through to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0 {
    using torneTec.CmnEcuConfigBaseServices;

    /// <summary>
    /// An ApuPhysicalChannel defines a physical rotating shaft, the RPM of this shaft will be received through the DapSignal referenced in this container 
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ShortName("ApuPhysicalChannel")]
    [UUIDAttribute("DSECUC:4b6fea0b-d54f-4b09-a98c-89a4667b4d14")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel")]
    [global::System.ComponentModel.Category("ApuPhysicalChannel")]
    [global::System.ComponentModel.Description("An ApuPhysicalChannel defines a physical rotating shaft, the RPM of this shaft will be received through the DapSignal referenced in this container ")]
    [ContainerType(EnumContainerType.CONTAINER_TYPE_CHOICE)]
    [global::System.ComponentModel.Browsable(false)]
    public class ApuPhysicalChannel : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.IApuPhysicalChannel {
        
        /// <summary>
        /// Each backing field stays null until _init creates it. Because both constructors call
        /// _init, the fields are set on every fully constructed instance, but not while the
        /// ContainerBase constructor is still running.
        /// </summary>
        Parameter<long> _ApuPhysicalChannelId;
        Parameter<double> _ApuDapSampleTime;
        Parameter<long> _ApuSimulationRate;
        Parameter<double> _ApuRotationRange;
        Parameter<bool> _ApuGenerateOutputDapSignal;
        Parameter<bool> _ApuChannelStartOnInit;
        /// <summary>
        /// The two reference fields are created in _init but, unlike the six fields above, are
        /// given no starting value there, so their first reading comes from Parameter&lt;string&gt;
        /// itself.
        /// </summary>
        Parameter<string> _ApuDapInputSignalRef;
        Parameter<string> _ApuDapOutputSignalRef;
        
        /// <summary>
        /// Builds a container with no parent or name passed to the base class, yet still creates
        /// every Parameter so that the property accessors work at once.
        /// </summary>
        public ApuPhysicalChannel() {
            _init();
        }
        
        /// <summary>
        /// The parent and name go to ContainerBase first; _init runs only after the base
        /// constructor has returned.
        /// </summary>
        public ApuPhysicalChannel(IContainerHome parent, string name) : 
                base(parent, name) {
            _init();
        }
        
        /// <summary>
        /// Identifier for the physical channel 
        /// </summary>
        [global::System.ComponentModel.Category("ApuPhysicalChannel")]
        [global::System.ComponentModel.Description("Identifier for the physical channel ")]
        [global::System.ComponentModel.DefaultValue("0")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuPhysicalChannelId")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.APARTYPE_INTEGER)]
        [PropertyType(EnumPropertyType.IMMUTABLE)]
        public long ApuPhysicalChannelId {
            get {
                // Every getter in this class reads the value held by its Parameter rather than a
                // plain field. Whatever storage or notification Parameter provides applies to
                // reads and writes alike.
                return _ApuPhysicalChannelId.GetValue();
            }
            set {
                // The 0 to 65535 range and the IMMUTABLE property type are declared in the
                // attributes above. This setter passes the value straight to SetValue without
                // checking it itself.
                _ApuPhysicalChannelId.SetValue(value);
            }
        }
        
        /// <summary>
        /// This parameter defines the period of the physical channel input data acquisition. This defines the frequency at which the Dap signal attached to the angular speed is sampled. 
        /// </summary>
        [global::System.ComponentModel.Category("ApuPhysicalChannel")]
        [global::System.ComponentModel.Description("This parameter defines the period of the physical channel input data acquisition. This defines the frequency at which the Dap signal attached to the angular speed is sampled. ")]
        [global::System.ComponentModel.DefaultValue("0.01")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapSampleTime")]
        [MinValue("0")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.APARTYPE_FLOAT)]
        [PropertyType(EnumPropertyType.IMMUTABLE)]
        public double ApuDapSampleTime {
            get {
                return _ApuDapSampleTime.GetValue();
            }
            set {
                // The sample time sets the period at which the angular-speed Dap signal is
                // sampled. It defaults to 0.01 in _init, matching its DefaultValue attribute.
                _ApuDapSampleTime.SetValue(value);
            }
        }
        
        /// <summary>
        /// Rate at which the integrator is called per sampling period. 
        /// </summary>
        [global::System.ComponentModel.Category("ApuPhysicalChannel")]
        [global::System.ComponentModel.Description("Rate at which the integrator is called per sampling period. ")]
        [global::System.ComponentModel.DefaultValue("100")]
        [Origin("DSPACESIM_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuSimulationRate")]
        [MinValue("0")]
        [MaxValue("65535")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.APARTYPE_INTEGER)]
        [PropertyType(EnumPropertyType.IMMUTABLE)]
        public long ApuSimulationRate {
            get {
                return _ApuSimulationRate.GetValue();
            }
            set {
                // ApuSimulationRate counts integrator calls per sampling period. With the defaults
                // of 0.01 and 100, the integrator would run 100 times in each 0.01 period, which
                // is a step of 0.0001 in the sample time's unit.
                _ApuSimulationRate.SetValue(value);
            }
        }
        
        /// <summary>
        /// This specifies if the rotational range. The rotational range is the value the shaft requires to complete one full cycle  
        /// </summary>
        [global::System.ComponentModel.Category("ApuPhysicalChannel")]
        [global::System.ComponentModel.Description("This specifies if the rotational range. The rotational range is the value the shaft requires to complete one full cycle  ")]
        [global::System.ComponentModel.DefaultValue("360")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuRotationRange")]
        [MinValue("0")]
        [MaxValue("9223372036854775807")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.APARTYPE_FLOAT)]
        [PropertyType(EnumPropertyType.IMMUTABLE)]
        public double ApuRotationRange {
            get {
                return _ApuRotationRange.GetValue();
            }
            set {
                // The rotation range is the value that makes up one full shaft cycle. With the
                // default of 360, an integrated angle of 360 counts as one full turn.
                _ApuRotationRange.SetValue(value);
            }
        }
        
        /// <summary>
        /// Sets if the output signal (RPM) for the physical channel is generated when the Dap module is updated. 
        /// </summary>
        [global::System.ComponentModel.Category("ApuPhysicalChannel")]
        [global::System.ComponentModel.Description("Sets if the output signal (RPM) for the physical channel is generated when the Dap module is updated. ")]
        [global::System.ComponentModel.DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuGenerateOutputDapSignal")]
        [ParameterType(EnumParameterType.APARTYPE_BOOLEAN)]
        [PropertyType(EnumPropertyType.IMMUTABLE)]
        public bool ApuGenerateOutputDapSignal {
            get {
                return _ApuGenerateOutputDapSignal.GetValue();
            }
            set {
                // This flag decides whether the RPM output signal is produced when the Dap module
                // updates. It starts as false, so no output is generated unless it is set.
                _ApuGenerateOutputDapSignal.SetValue(value);
            }
        }
        
        /// <summary>
        /// Sets if the channel should be started when initialised 
        /// </summary>
        [global::System.ComponentModel.Category("ApuPhysicalChannel")]
        [global::System.ComponentModel.Description("Sets if the channel should be started when initialised ")]
        [global::System.ComponentModel.DefaultValue("false")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuChannelStartOnInit")]
        [ParameterType(EnumParameterType.APARTYPE_BOOLEAN)]
        [PropertyType(EnumPropertyType.IMMUTABLE)]
        public bool ApuChannelStartOnInit {
            get {
                return _ApuChannelStartOnInit.GetValue();
            }
            set {
                // This flag decides whether the channel starts on initialisation. It defaults to
                // false in _init, so a new container does not start on init until this is set to
                // true.
                _ApuChannelStartOnInit.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to Dap input signal for the rotational speed. This is a compulsory parameter. Each physical channel must at least have an input. 
        /// </summary>
        [global::System.ComponentModel.Category("ApuPhysicalChannel")]
        [global::System.ComponentModel.Description("Reference to Dap input signal for the rotational speed. This is a compulsory parameter. Each physical channel must at least have an input. ")]
        [global::System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapInputSignalRef")]
        [ParameterType(EnumParameterType.PARTYPE_REFERENCE)]
        [PropertyType(EnumPropertyType.MUTABLE)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ApuDapInputSignalRef {
            get {
                return _ApuDapInputSignalRef.GetValue();
            }
            set {
                // The input reference has multiplicity 1 to 1 and is MUTABLE, and its
                // DestinationRef attribute points at a DapSignal container definition. Nothing
                // here checks that the string names such a signal or that it is not empty.
                _ApuDapInputSignalRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to Dap output signal for the rotational speed. This is an optional parameter.
        /// This Dap Signal will feed the current physical channel angle back to the simulator (for the use in a plant model). This is the current result of the integration.
        /// </summary>
        [global::System.ComponentModel.Category("ApuPhysicalChannel")]
        [global::System.ComponentModel.Description("\r\n                                                    Reference to Dap output signal for the rotational speed. This is an optional parameter.\r\n                                                    This Dap Signal will feed the current physical channel angle back to the simulator (for the use in a plant model). This is the current result of the integration.\r\n                                                ")]
        [global::System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapOutputSignalRef")]
        [ParameterType(EnumParameterType.PARTYPE_REFERENCE)]
        [PropertyType(EnumPropertyType.MUTABLE)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string ApuDapOutputSignalRef {
            get {
                return _ApuDapOutputSignalRef.GetValue();
            }
            set {
                // The output reference has lower multiplicity 0, so it may stay unset; it is meant
                // to carry the current integrated channel angle back to the simulator.
                _ApuDapOutputSignalRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Each Parameter gets this container as owner and a name string equal to its property
        /// name. These strings also appear in propertyInformation, so renaming a property means
        /// changing all three places together.
        /// </summary>
        private void _init() {
            _ApuPhysicalChannelId = new Parameter<long>(this, "ApuPhysicalChannelId");
            // The starting values set here (0, 0.01, 100, 360, false, false) repeat the
            // DefaultValue attributes on the properties; a change to one should be mirrored in the
            // other.
            _ApuPhysicalChannelId.SetValue(0L);
            _ApuDapSampleTime = new Parameter<double>(this, "ApuDapSampleTime");
            _ApuDapSampleTime.SetValue(0.01D);
            _ApuSimulationRate = new Parameter<long>(this, "ApuSimulationRate");
            _ApuSimulationRate.SetValue(100L);
            _ApuRotationRange = new Parameter<double>(this, "ApuRotationRange");
            _ApuRotationRange.SetValue(360D);
            _ApuGenerateOutputDapSignal = new Parameter<bool>(this, "ApuGenerateOutputDapSignal");
            _ApuGenerateOutputDapSignal.SetValue(false);
            _ApuChannelStartOnInit = new Parameter<bool>(this, "ApuChannelStartOnInit");
            _ApuChannelStartOnInit.SetValue(false);
            // No SetValue call follows for either reference, even though their DefaultValue
            // attributes give an empty string.
            _ApuDapInputSignalRef = new Parameter<string>(this, "ApuDapInputSignalRef");
            _ApuDapOutputSignalRef = new Parameter<string>(this, "ApuDapOutputSignalRef");
        }
        
        /// <summary>
        /// Returns the one static array, so every ApuPhysicalChannel instance hands out the same
        /// descriptors.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        /// <summary>
        /// Built once per type, with eight entries in the same order as the backing fields. The six
        /// value parameters are IMMUTABLE and the two DapSignal references are MUTABLE, matching
        /// each property's PropertyType attribute.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("ApuPhysicalChannelId", EnumPropertyType.IMMUTABLE, new string[] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuPhysicalChannelId"}),
                new ContainerPropertyInformation("ApuDapSampleTime", EnumPropertyType.IMMUTABLE, new string[] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapSampleTime"}),
                new ContainerPropertyInformation("ApuSimulationRate", EnumPropertyType.IMMUTABLE, new string[] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuSimulationRate"}),
                new ContainerPropertyInformation("ApuRotationRange", EnumPropertyType.IMMUTABLE, new string[] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuRotationRange"}),
                new ContainerPropertyInformation("ApuGenerateOutputDapSignal", EnumPropertyType.IMMUTABLE, new string[] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuGenerateOutputDapSignal"}),
                new ContainerPropertyInformation("ApuChannelStartOnInit", EnumPropertyType.IMMUTABLE, new string[] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuChannelStartOnInit"}),
                new ContainerPropertyInformation("ApuDapInputSignalRef", EnumPropertyType.MUTABLE, new string[] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapInputSignalRef"}),
                new ContainerPropertyInformation("ApuDapOutputSignalRef", EnumPropertyType.MUTABLE, new string[] {
                            "/torneTec_Sim/Apu/ApuConfigSet/ApuPhysicalChannel/ApuDapOutputSignalRef"})};
        
        /// <summary>
        /// These explicit interface members are reachable only through an IModuleContainer
        /// reference, and each forwards to the matching ContainerBase member without adding any
        /// behaviour of its own.
        /// </summary>
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        
        /// <summary>
        /// Returns whatever ContainerBase decides about the proposed name; this class adds no rules
        /// of its own.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// Exposes the base class definition reference through the interface; this class declares
        /// no value of its own for it, and the DefinitionRef attribute on the class names its
        /// definition path.
        /// </summary>
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Both the getter and the setter use the base Description, so a value set through the
        /// interface is the same one read back through ContainerBase.
        /// </summary>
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
