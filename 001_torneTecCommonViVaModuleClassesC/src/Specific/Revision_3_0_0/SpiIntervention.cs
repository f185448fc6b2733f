namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
    
    
    /// <summary>
    /// All data needed to configure Spi Intervention
    /// </summary>
    [Category("SpiIntervention")]
    [Description("All data needed to configure Spi Intervention")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("")]
    [ShortNameAttribute("SpiIntervention")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention")]
    [Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.NotDefined)]
    public class SpiIntervention : ContainerBase, ISpiIntervention
    {
        
        /// <summary>
        /// Value of the Parameter SpiInterventionId
        /// </summary>
        private Parameter<long> _SpiInterventionId;
        
        /// <summary>
        /// Value of the Parameter SpiDirectionType
        /// </summary>
        private Parameter<EnumSpiDirectionType> _SpiDirectionType;
        
        /// <summary>
        /// Value of the Parameter SpiSequenceRef
        /// </summary>
        private Parameter<string> _SpiSequenceRef;
        
        /// <summary>
        /// Value of the Parameter SpiJobRef
        /// </summary>
        private Parameter<string> _SpiJobRef;
        
        /// <summary>
        /// Value of the Parameter SpiChannelRef
        /// </summary>
        private Parameter<string> _SpiChannelRef;
        
        /// <summary>
        /// Value of the Parameter SpiDapInputSignalRef
        /// </summary>
        private Parameter<string> _SpiDapInputSignalRef;
        
        /// <summary>
        /// Value of the Parameter SpiDapOutputSignalRef
        /// </summary>
        private Parameter<string> _SpiDapOutputSignalRef;
        
        /// <summary>
        /// Initializes a new instance of the SpiIntervention class.
        /// </summary>
        public SpiIntervention()
        {
            this._init();
        }
        
        /// <summary>
        /// Initializes a new instance of the SpiIntervention class;.
        /// </summary>
        /// <param name="parent">
        /// is the parent of this object.
        /// </param>
        /// <param name="name">
        /// is the name of this object.
        /// </param>
        public SpiIntervention(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// Private SPI Intervention Id.
        /// </summary>
        [Category("SpiIntervention")]
        [Description("Private SPI Intervention Id.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiInterventionId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public long SpiInterventionId
        {
            get
            {
                return this._SpiInterventionId.GetValue();
            }
            set
            {
                this._SpiInterventionId.SetValue(value);
            }
        }
        
        /// <summary>
        /// Parameter to indicate the direction of the data flow, input to the MCU or output
        /// of the MCU or bidirectional.
        /// </summary>
        [Category("SpiIntervention")]
        [Description("Parameter to indicate the direction of the data flow, input to the MCU or output of " +
            "the MCU or bidirectional.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDirectionType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyTypeAttribute(EnumPropertyType.Normal)]
        public EnumSpiDirectionType SpiDirectionType
        {
            get
            {
                return this._SpiDirectionType.GetValue();
            }
            set
            {
                this._SpiDirectionType.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the Spi sequence defined for this intervention.
        /// </summary>
        [Category("SpiIntervention")]
        [Description("Reference to the Spi sequence defined for this intervention.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiSequenceRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string SpiSequenceRef
        {
            get
            {
                return this._SpiSequenceRef.GetValue();
            }
            set
            {
                this._SpiSequenceRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the Spi job defined for this intervention.
        /// </summary>
        [Category("SpiIntervention")]
        [Description("Reference to the Spi job defined for this intervention.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiJobRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiJob", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string SpiJobRef
        {
            get
            {
                return this._SpiJobRef.GetValue();
            }
            set
            {
                this._SpiJobRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the Spi channel defined for this intervention.
        /// </summary>
        [Category("SpiIntervention")]
        [Description("Reference to the Spi channel defined for this intervention.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiChannelRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string SpiChannelRef
        {
            get
            {
                return this._SpiChannelRef.GetValue();
            }
            set
            {
                this._SpiChannelRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the input Dap signal which the intervention service is mapped
        /// to. This reference is set automatically by the plugin Update Spi Configuration
        /// of the Spi module.
        /// </summary>
        [Category("SpiIntervention")]
        [Description("Reference to the input Dap signal which the intervention service is mapped to. This" +
            " reference is set automatically by the plugin Update Spi Configuration of the S" +
            "pi module.")]
        [DefaultValue("")]
        [OriginAttribute("torneTec")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDapInputSignalRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string SpiDapInputSignalRef
        {
            get
            {
                return this._SpiDapInputSignalRef.GetValue();
            }
            set
            {
                this._SpiDapInputSignalRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Reference to the output Dap signal which the intervention service is mapped
        /// to. This reference is set automatically by the plugin Update Spi Configuration
        /// of the Spi module.
        /// </summary>
        [Category("SpiIntervention")]
        [Description("Reference to the output Dap signal which the intervention service is mapped to. Thi" +
            "s reference is set automatically by the plugin Update Spi Configuration of the " +
            "Spi module.")]
        [DefaultValue("")]
        [OriginAttribute("torneTec")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDapOutputSignalRef")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string SpiDapOutputSignalRef
        {
            get
            {
                return this._SpiDapOutputSignalRef.GetValue();
            }
            set
            {
                this._SpiDapOutputSignalRef.SetValue(value);
            }
        }
        
        private void _init()
        {
            this._SpiInterventionId = new Parameter<long>((IContainerHome)(this), "SpiInterventionId");
            this._SpiDirectionType = new Parameter<EnumSpiDirectionType>((IContainerHome)(this), "SpiDirectionType");
            this._SpiSequenceRef = new Parameter<string>((IContainerHome)(this), "SpiSequenceRef");
            this._SpiJobRef = new Parameter<string>((IContainerHome)(this), "SpiJobRef");
            this._SpiChannelRef = new Parameter<string>((IContainerHome)(this), "SpiChannelRef");
            this._SpiDapInputSignalRef = new Parameter<string>((IContainerHome)(this), "SpiDapInputSignalRef");
            this._SpiDapOutputSignalRef = new Parameter<string>((IContainerHome)(this), "SpiDapOutputSignalRef");
        }
        
        /// <summary>
        /// Returns a IEnumerable with all Properties of the Container SpiIntervention
        /// </summary>
        /// <returns>
        /// returns an IEnumerable of type ContainerPropertyInformation containing all
        /// Properties to be used for analysis or plug-in development. It provides
        /// information about Parameters, Containers and References.
        /// </returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return SpiIntervention.propertyInformation;
        }
        
        /// <summary>
        /// Array with the information of all Properties of the Container SpiIntervention
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("SpiInterventionId", EnumPropertyType.Normal, new List<string>() {
                            "/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiInterventionId"}), 
                new ContainerPropertyInformation("SpiDirectionType", EnumPropertyType.Normal, new List<string>() {
                            "/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDirectionType"}), 
                new ContainerPropertyInformation("SpiSequenceRef", EnumPropertyType.Reference, new List<string>() {
                            "/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiSequenceRef"}), 
                new ContainerPropertyInformation("SpiJobRef", EnumPropertyType.Reference, new List<string>() {
                            "/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiJobRef"}), 
                new ContainerPropertyInformation("SpiChannelRef", EnumPropertyType.Reference, new List<string>() {
                            "/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiChannelRef"}), 
                new ContainerPropertyInformation("SpiDapInputSignalRef", EnumPropertyType.Reference, new List<string>() {
                            "/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDapInputSignalRef"}), 
                new ContainerPropertyInformation("SpiDapOutputSignalRef", EnumPropertyType.Reference, new List<string>() {
                            "/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDapOutputSignalRef"})};
        
        /// <summary>
        /// Set the name of the container
        /// </summary>
        /// <param name="name">
        /// Contains the name for the container
        /// </param>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        /// <summary>
        /// Check if the name applies for set name.
        /// </summary>
        /// <param name="name">
        /// new name to check.
        /// </param>
        /// <returns>
        /// true if check was successful
        /// </returns>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// Returns the AUTOSAR definition reference of the container
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Gets or sets the description of the container
        /// </summary>
        string IModuleContainer.Description
        {
            get
            {
                return base.Description;
            }
            set
            {
                base.Description = value;
            }
        }
    }
}
