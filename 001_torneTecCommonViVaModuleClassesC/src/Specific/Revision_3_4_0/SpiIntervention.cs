using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:f2e2d677-1090-434b-a5f7-599b73ecd9b8")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiIntervention")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.Category("SpiIntervention")]
    [System.ComponentModel.Description("All data needed to configure Spi Intervention")]
    [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Default)]
    public class SpiIntervention : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.ISpiIntervention, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
    {
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _SpiInterventionId;
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumSpiDirectionType> _SpiDirectionType;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _SpiSequenceRef;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _SpiJobRef;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _SpiChannelRef;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _SpiDapInputSignalRef;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _SpiDapOutputSignalRef;
        public SpiIntervention()
        {
            _init();
        }
        public SpiIntervention(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        #region ISpiIntervention implementation
		
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiInterventionId")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
        [System.ComponentModel.Category("SpiIntervention")]
        [System.ComponentModel.Description("Private SPI Intervention Id.")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Int)]
        [System.ComponentModel.DefaultValue("")]
        public long SpiInterventionId
        {
            get
            {
                return _SpiInterventionId.GetValue();
            }
            set
            {
                _SpiInterventionId.SetValue(value);
            }
        }
		
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDirectionType")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [System.ComponentModel.Category("SpiIntervention")]
        [System.ComponentModel.Description("Parameter to indicate the direction of the data flow, input to the MCU or output of the MCU or bidirectional.")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Value)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enum)]
        [System.ComponentModel.DefaultValue("")]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumSpiDirectionType SpiDirectionType
        {
            get
            {
                return _SpiDirectionType.GetValue();
            }
            set
            {
                _SpiDirectionType.SetValue(value);
            }
        }
		
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiSequenceRef")]
        [System.ComponentModel.Category("SpiIntervention")]
        [System.ComponentModel.Description("Reference to the Spi sequence defined for this intervention.")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [System.ComponentModel.DefaultValue("")]
        public string SpiSequenceRef
        {
            get
            {
                return _SpiSequenceRef.GetValue();
            }
            set
            {
                _SpiSequenceRef.SetValue(value);
            }
        }
		
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiJobRef")]
        [System.ComponentModel.Category("SpiIntervention")]
        [System.ComponentModel.Description("Reference to the Spi job defined for this intervention.")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiJob", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [System.ComponentModel.DefaultValue("")]
        public string SpiJobRef
        {
            get
            {
                return _SpiJobRef.GetValue();
            }
            set
            {
                _SpiJobRef.SetValue(value);
            }
        }
		
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiChannelRef")]
        [System.ComponentModel.Category("SpiIntervention")]
        [System.ComponentModel.Description("Reference to the Spi channel defined for this intervention.")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [System.ComponentModel.DefaultValue("")]
        public string SpiChannelRef
        {
            get
            {
                return _SpiChannelRef.GetValue();
            }
            set
            {
                _SpiChannelRef.SetValue(value);
            }
        }
		
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("torneTec")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDapInputSignalRef")]
        [System.ComponentModel.Category("SpiIntervention")]
        [System.ComponentModel.Description("Reference to the input Dap signal which the intervention service is mapped to. This reference is set automatically by the plugin Update Spi Configuration of the Spi module.")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [System.ComponentModel.DefaultValue("")]
        public string SpiDapInputSignalRef
        {
            get
            {
                return _SpiDapInputSignalRef.GetValue();
            }
            set
            {
                _SpiDapInputSignalRef.SetValue(value);
            }
        }
		
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("torneTec")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDapOutputSignalRef")]
        [System.ComponentModel.Category("SpiIntervention")]
        [System.ComponentModel.Description("Reference to the output Dap signal which the intervention service is mapped to. This reference is set automatically by the plugin Update Spi Configuration of the Spi module.")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [System.ComponentModel.DefaultValue("")]
        public string SpiDapOutputSignalRef
        {
            get
            {
                return _SpiDapOutputSignalRef.GetValue();
            }
            set
            {
                _SpiDapOutputSignalRef.SetValue(value);
            }
        }
        #endregion
        private void _init()
        {
            _SpiInterventionId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "SpiInterventionId");
            _SpiDirectionType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.EnumSpiDirectionType>(this, "SpiDirectionType");
            _SpiSequenceRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "SpiSequenceRef");
            _SpiJobRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "SpiJobRef");
            _SpiChannelRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "SpiChannelRef");
            _SpiDapInputSignalRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "SpiDapInputSignalRef");
            _SpiDapOutputSignalRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "SpiDapOutputSignalRef");
        }
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { 
    new ContainerPropertyInformation("SpiInterventionId", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiInterventionId"}), 
    new ContainerPropertyInformation("SpiDirectionType", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDirectionType"}), 
    new ContainerPropertyInformation("SpiSequenceRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiSequenceRef"}), 
    new ContainerPropertyInformation("SpiJobRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiJobRef"}), 
    new ContainerPropertyInformation("SpiChannelRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiChannelRef"}), 
    new ContainerPropertyInformation("SpiDapInputSignalRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDapInputSignalRef"}), 
    new ContainerPropertyInformation("SpiDapOutputSignalRef", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDapOutputSignalRef"})};
        #region IModuleContainer implementation
        void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
        #endregion
    }
}
