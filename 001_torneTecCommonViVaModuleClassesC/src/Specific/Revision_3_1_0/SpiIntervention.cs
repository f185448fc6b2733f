namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0 {
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    /// <summary>
    /// Class SpiIntervention, derived from ContainerBase
    /// Contains exclusively other containers of type SpiIntervention => ContainerType.List
    /// All data needed to configure Spi Intervention
    /// </summary>
    [UUID("")]
    [ShortName("SpiIntervention")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("")]
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("SpiIntervention")]
    [System.ComponentModel.Description("All data needed to configure Spi Intervention")]
    [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiIntervention")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.List)]
    public class SpiIntervention : ContainerBase, ISpiIntervention, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider {
        
        private Parameter<long> _SpiInterventionId;
        
        private Parameter<EnumSpiDirectionType> _SpiDirectionType;
        
        private Parameter<string> _SpiSequenceRef;
        
        private Parameter<string> _SpiJobRef;
        
        private Parameter<string> _SpiChannelRef;
        
        private Parameter<string> _SpiDapInputSignalRef;
        
        private Parameter<string> _SpiDapOutputSignalRef;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SpiIntervention"/> class.
        /// </summary>
        public SpiIntervention() {
            
            _init();
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SpiIntervention"/> class.
        /// </summary>
        public SpiIntervention(IContainerHome parent, string name) : 
                base(parent, name) {
            
            _init();
        }
        
        /// <summary>
        /// Private SPI Intervention Id.
        /// </summary>
        [System.ComponentModel.Category("SpiIntervention")]
        [System.ComponentModel.Description("Private SPI Intervention Id.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiInterventionId")]
        [MinValue("0")]
        [MaxValue("255")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Variant)]
        public long SpiInterventionId {
            get {
                return _SpiInterventionId.GetValue();
            }
            set {
                _SpiInterventionId.SetValue(value);
            }
        }
        
        /// <summary>
        /// Parameter to indicate the direction of the data flow, input to the MCU or output of the MCU or bidirectional.
        /// </summary>
        [System.ComponentModel.Category("SpiIntervention")]
        [System.ComponentModel.Description("Parameter to indicate the direction of the data flow, input to the MCU or output of the MCU or bidirectional.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDirectionType")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Variant)]
        public EnumSpiDirectionType SpiDirectionType {
            get {
                return _SpiDirectionType.GetValue();
            }
            set {
                _SpiDirectionType.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the Spi sequence defined for this intervention.
        /// </summary>
        [System.ComponentModel.Category("SpiIntervention")]
        [System.ComponentModel.Description("Reference to the Spi sequence defined for this intervention.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiSequenceRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string SpiSequenceRef {
            get {
                return _SpiSequenceRef.GetValue();
            }
            set {
                _SpiSequenceRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the Spi job defined for this intervention.
        /// </summary>
        [System.ComponentModel.Category("SpiIntervention")]
        [System.ComponentModel.Description("Reference to the Spi job defined for this intervention.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiJobRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiJob", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string SpiJobRef {
            get {
                return _SpiJobRef.GetValue();
            }
            set {
                _SpiJobRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the Spi channel defined for this intervention.
        /// </summary>
        [System.ComponentModel.Category("SpiIntervention")]
        [System.ComponentModel.Description("Reference to the Spi channel defined for this intervention.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiChannelRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string SpiChannelRef {
            get {
                return _SpiChannelRef.GetValue();
            }
            set {
                _SpiChannelRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the input Dap signal which the intervention service is mapped to. This reference is set automatically by the plugin Update Spi Configuration of the Spi module.
        /// </summary>
        [System.ComponentModel.Category("SpiIntervention")]
        [System.ComponentModel.Description("Reference to the input Dap signal which the intervention service is mapped to. This reference is set automatically by the plugin Update Spi Configuration of the Spi module.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("torneTec")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDapInputSignalRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string SpiDapInputSignalRef {
            get {
                return _SpiDapInputSignalRef.GetValue();
            }
            set {
                _SpiDapInputSignalRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the output Dap signal which the intervention service is mapped to. This reference is set automatically by the plugin Update Spi Configuration of the Spi module.
        /// </summary>
        [System.ComponentModel.Category("SpiIntervention")]
        [System.ComponentModel.Description("Reference to the output Dap signal which the intervention service is mapped to. This reference is set automatically by the plugin Update Spi Configuration of the Spi module.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("torneTec")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDapOutputSignalRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string SpiDapOutputSignalRef {
            get {
                return _SpiDapOutputSignalRef.GetValue();
            }
            set {
                _SpiDapOutputSignalRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Container-Initialization
        /// </summary>
        private void _init() {

            _SpiInterventionId = new Parameter<long>(this, "SpiInterventionId");
            _SpiDirectionType = new Parameter<EnumSpiDirectionType>(this, "SpiDirectionType");
            _SpiSequenceRef = new Parameter<string>(this, "SpiSequenceRef");
            _SpiJobRef = new Parameter<string>(this, "SpiJobRef");
            _SpiChannelRef = new Parameter<string>(this, "SpiChannelRef");
            _SpiDapInputSignalRef = new Parameter<string>(this, "SpiDapInputSignalRef");
            _SpiDapOutputSignalRef = new Parameter<string>(this, "SpiDapOutputSignalRef");
            
        }
        
        /// <summary>
        /// Gets the property informations
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        /// <summary>
        /// Holds property information
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("SpiInterventionId", EnumPropertyType.Variant, new string[1]{"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiInterventionId"}),
			new ContainerPropertyInformation("SpiDirectionType", EnumPropertyType.Variant, new string[1]{"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDirectionType"}),
			new ContainerPropertyInformation("SpiSequenceRef", EnumPropertyType.Reference, new string[1]{"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiSequenceRef"}),
			new ContainerPropertyInformation("SpiJobRef", EnumPropertyType.Reference, new string[1]{"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiJobRef"}),
			new ContainerPropertyInformation("SpiChannelRef", EnumPropertyType.Reference, new string[1]{"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiChannelRef"}),
			new ContainerPropertyInformation("SpiDapInputSignalRef", EnumPropertyType.Reference, new string[1]{"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDapInputSignalRef"}),
			new ContainerPropertyInformation("SpiDapOutputSignalRef", EnumPropertyType.Reference, new string[1]{"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDapOutputSignalRef"})
        };
        #region IModuleContainer
        /// <summary>
        /// Sets the Name of the container. This method is for internal use only
        /// and it is not allowed to modify the name of an existing container.
        /// </summary>
        void IModuleContainer.SetName(string name) {
            this.SetName(name);
        }
        
        /// <summary>
        /// Checks the settable name
        /// </summary>
        bool IModuleContainer.CheckSetName(string name) {
            return this.CheckSetName(name);
        }
        
        /// <summary>
        /// Gets the DefinitionReference
        /// </summary>
        string IModuleContainer.DefinitionReference {
            get {
                return this.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Gets or sets the Description
        /// </summary>
        string IModuleContainer.Description {
            get {
                return this.Description;
            }
            set {
                this.Description = value;
            }
        }
        #endregion
    }
}
