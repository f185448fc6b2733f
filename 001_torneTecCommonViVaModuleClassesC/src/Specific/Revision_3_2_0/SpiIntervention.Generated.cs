namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{

///<summary>All data needed to configure Spi Intervention</summary>
  [System.CodeDom.Compiler.GeneratedCode ("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.Category ("SpiIntervention")]
  [System.ComponentModel.Description ("All data needed to configure Spi Intervention")]
  [torneTec.CmnEcuConfigBaseServices.UUID ("")]
  [torneTec.CmnEcuConfigBaseServices.ShortName ("SpiIntervention")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity ("1")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity ("")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRef ("/torneTec_Sim/Spi/SpiDriver/SpiIntervention")]
  [System.ComponentModel.Browsable (false)]
  [torneTec.CmnEcuConfigBaseServices.ContainerType (CmnEcuConfigBaseServices.EnumContainerType.Common)]
  public class SpiIntervention : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISpiIntervention, torneTec.CmnEcuConfigBaseServices.IModuleContainer
  {
        [System.ComponentModel.Category ("SpiIntervention")]
        [System.ComponentModel.Description ("Private SPI Intervention Id.")]
        [System.ComponentModel.DefaultValue ("")]
        [torneTec.CmnEcuConfigBaseServices.Origin ("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity ("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity ("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef ("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiInterventionId")]
        [torneTec.CmnEcuConfigBaseServices.MinValue ("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValue ("255")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue (true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType (CmnEcuConfigBaseServices.EnumParameterType.EcucIntegerParamDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType (CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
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
        [System.ComponentModel.Category ("SpiIntervention")]
        [System.ComponentModel.Description ("Parameter to indicate the direction of the data flow, input to the MCU or output of the MCU or bidirectional.")]
        [System.ComponentModel.DefaultValue ("")]
        [torneTec.CmnEcuConfigBaseServices.Origin ("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity ("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity ("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef ("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDirectionType")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue (false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType (CmnEcuConfigBaseServices.EnumParameterType.EcucEnumerationParamDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType (CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumSpiDirectionType SpiDirectionType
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
        [System.ComponentModel.Category ("SpiIntervention")]
        [System.ComponentModel.Description ("Reference to the Spi sequence defined for this intervention.")]
        [System.ComponentModel.DefaultValue ("")]
        [torneTec.CmnEcuConfigBaseServices.Origin ("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity ("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity ("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef ("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiSequenceRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterType (CmnEcuConfigBaseServices.EnumParameterType.EcucReferenceDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType (CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRef ("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiSequence", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
        [System.ComponentModel.Category ("SpiIntervention")]
        [System.ComponentModel.Description ("Reference to the Spi job defined for this intervention.")]
        [System.ComponentModel.DefaultValue ("")]
        [torneTec.CmnEcuConfigBaseServices.Origin ("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity ("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity ("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef ("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiJobRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterType (CmnEcuConfigBaseServices.EnumParameterType.EcucReferenceDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType (CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRef ("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiJob", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
        [System.ComponentModel.Category ("SpiIntervention")]
        [System.ComponentModel.Description ("Reference to the Spi channel defined for this intervention.")]
        [System.ComponentModel.DefaultValue ("")]
        [torneTec.CmnEcuConfigBaseServices.Origin ("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity ("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity ("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef ("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiChannelRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterType (CmnEcuConfigBaseServices.EnumParameterType.EcucReferenceDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType (CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRef ("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
        [System.ComponentModel.Category ("SpiIntervention")]
        [System.ComponentModel.Description ("Reference to the input Dap signal which the intervention service is mapped to. This reference is set automatically by the plugin Update Spi Configuration of the Spi module.")]
        [System.ComponentModel.DefaultValue ("")]
        [torneTec.CmnEcuConfigBaseServices.Origin ("torneTec")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity ("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity ("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef ("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDapInputSignalRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterType (CmnEcuConfigBaseServices.EnumParameterType.EcucReferenceDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType (CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRef ("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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
        [System.ComponentModel.Category ("SpiIntervention")]
        [System.ComponentModel.Description ("Reference to the output Dap signal which the intervention service is mapped to. This reference is set automatically by the plugin Update Spi Configuration of the Spi module.")]
        [System.ComponentModel.DefaultValue ("")]
        [torneTec.CmnEcuConfigBaseServices.Origin ("torneTec")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity ("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity ("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef ("/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDapOutputSignalRef")]
        [torneTec.CmnEcuConfigBaseServices.ParameterType (CmnEcuConfigBaseServices.EnumParameterType.EcucReferenceDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType (CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRef ("/torneTec_Sim/Dap/DapContext/DapGroup/DapBlock/DapSignal", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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

        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _SpiInterventionId;
        private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumSpiDirectionType> _SpiDirectionType;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _SpiSequenceRef;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _SpiJobRef;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _SpiChannelRef;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _SpiDapInputSignalRef;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _SpiDapOutputSignalRef;

        public SpiIntervention() 
        {
            _init();
        }

        public SpiIntervention(
             torneTec.CmnEcuConfigBaseServices.IContainerHome parent,
            string name) : 
                base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            _SpiInterventionId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "SpiInterventionId");
            _SpiDirectionType = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.EnumSpiDirectionType>(this, "SpiDirectionType");
            _SpiSequenceRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "SpiSequenceRef");
            _SpiJobRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "SpiJobRef");
            _SpiChannelRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "SpiChannelRef");
            _SpiDapInputSignalRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "SpiDapInputSignalRef");
            _SpiDapOutputSignalRef = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "SpiDapOutputSignalRef");
        }

    public override System.Collections.Generic.IEnumerable<CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
        return propertyInformation;
    }

    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] 
    { 
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiInterventionId", CmnEcuConfigBaseServices.EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiInterventionId"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiDirectionType", CmnEcuConfigBaseServices.EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDirectionType"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiSequenceRef", CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiSequenceRef"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiJobRef", CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiJobRef"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiChannelRef", CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiChannelRef"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiDapInputSignalRef", CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDapInputSignalRef"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiDapOutputSignalRef", CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiIntervention/SpiDapOutputSignalRef"})
    };
    
    void CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
        base.SetName(name);
    }

    bool CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
        return base.CheckSetName(name);
    }

    string CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
        get
        {
            return base.DefinitionReference;
        }
    }

    string CmnEcuConfigBaseServices.IModuleContainer.Description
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
