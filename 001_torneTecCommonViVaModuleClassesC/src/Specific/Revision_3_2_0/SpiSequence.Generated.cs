namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{

///<summary>All data needed to configure one SPI-sequence</summary>
  [System.CodeDom.Compiler.GeneratedCode ("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [System.ComponentModel.Category ("SpiSequence")]
  [System.ComponentModel.Description ("All data needed to configure one SPI-sequence")]
  [torneTec.CmnEcuConfigBaseServices.UUID ("DSECUC:29435041-8afd-4bec-b773-0e300b570fa8")]
  [torneTec.CmnEcuConfigBaseServices.ShortName ("SpiSequence")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity ("1")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity ("")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRef ("/torneTec_Sim/Spi/SpiDriver/SpiSequence")]
  [System.ComponentModel.Browsable (false)]
  [torneTec.CmnEcuConfigBaseServices.ContainerType (CmnEcuConfigBaseServices.EnumContainerType.Common)]
  public class SpiSequence : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ISpiSequence, torneTec.CmnEcuConfigBaseServices.IModuleContainer
  {
        [System.ComponentModel.Category ("SpiSequence")]
        [System.ComponentModel.Description ("This parameter allows or not this Sequence to be suspended by another one.")]
        [System.ComponentModel.DefaultValue ("")]
        [torneTec.CmnEcuConfigBaseServices.Origin ("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity ("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity ("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef ("/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiInterruptibleSequence")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue (false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType (CmnEcuConfigBaseServices.EnumParameterType.EcucBooleanParamDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType (CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
        public bool SpiInterruptibleSequence
        {
            get
            {
                return _SpiInterruptibleSequence.GetValue();
            }
            set
            {
                _SpiInterruptibleSequence.SetValue(value);
            }
        }
        [System.ComponentModel.Category ("SpiSequence")]
        [System.ComponentModel.Description ("This parameter is a reference to a notification function.")]
        [System.ComponentModel.DefaultValue ("")]
        [torneTec.CmnEcuConfigBaseServices.Origin ("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity ("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity ("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef ("/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSeqEndNotification")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue (false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType (CmnEcuConfigBaseServices.EnumParameterType.EcucFunctionNameDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType (CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
        public string SpiSeqEndNotification
        {
            get
            {
                return _SpiSeqEndNotification.GetValue();
            }
            set
            {
                _SpiSeqEndNotification.SetValue(value);
            }
        }
        [System.ComponentModel.Category ("SpiSequence")]
        [System.ComponentModel.Description ("SPI Sequence ID, used as parameter in SPI API functions.")]
        [System.ComponentModel.DefaultValue ("")]
        [torneTec.CmnEcuConfigBaseServices.Origin ("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity ("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity ("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef ("/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSequenceId")]
        [torneTec.CmnEcuConfigBaseServices.MinValue ("0")]
        [torneTec.CmnEcuConfigBaseServices.MaxValue ("255")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValue (true)]
        [torneTec.CmnEcuConfigBaseServices.ParameterType (CmnEcuConfigBaseServices.EnumParameterType.EcucIntegerParamDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType (CmnEcuConfigBaseServices.EnumPropertyType.Attribute)]
        public long SpiSequenceId
        {
            get
            {
                return _SpiSequenceId.GetValue();
            }
            set
            {
                _SpiSequenceId.SetValue(value);
            }
        }
        [System.ComponentModel.Category ("SpiSequence")]
        [System.ComponentModel.Description ("A sequence references several jobs, which are executed during a communication sequence")]
        [System.ComponentModel.DefaultValue ("")]
        [torneTec.CmnEcuConfigBaseServices.Origin ("AUTOSAR_ECUC")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity ("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity ("")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRef ("/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiJobAssignment")]
        [System.ComponentModel.TypeConverter (typeof(System.ComponentModel.ExpandableObjectConverter))]
        [System.ComponentModel.DisplayName ("SpiJobAssignment [1...inf]")]
        [torneTec.CmnEcuConfigBaseServices.ParameterType (CmnEcuConfigBaseServices.EnumParameterType.EcucReferenceDef)]
        [torneTec.CmnEcuConfigBaseServices.PropertyType (CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
        [torneTec.CmnEcuConfigBaseServices.DestinationRef ("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiJob", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> SpiJobAssignment
        {
            get
            {
                return _SpiJobAssignment;
            }
        }

        private torneTec.CmnEcuConfigBaseServices.Parameter<bool> _SpiInterruptibleSequence;
        private torneTec.CmnEcuConfigBaseServices.Parameter<string> _SpiSeqEndNotification;
        private torneTec.CmnEcuConfigBaseServices.Parameter<long> _SpiSequenceId;
        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _SpiJobAssignment;

        public SpiSequence() 
        {
            _init();
        }

        public SpiSequence(
             torneTec.CmnEcuConfigBaseServices.IContainerHome parent,
            string name) : 
                base(parent, name)
        {
            _init();
        }

        private void _init()
        {
            _SpiInterruptibleSequence = new torneTec.CmnEcuConfigBaseServices.Parameter<bool>(this, "SpiInterruptibleSequence");
            _SpiSeqEndNotification = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "SpiSeqEndNotification");
            _SpiSequenceId = new torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "SpiSequenceId");
            _SpiJobAssignment = new torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "SpiJobAssignment", false);
        }

    public override System.Collections.Generic.IEnumerable<CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
        return propertyInformation;
    }

    private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] 
    { 
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiInterruptibleSequence", CmnEcuConfigBaseServices.EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiInterruptibleSequence"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiSeqEndNotification", CmnEcuConfigBaseServices.EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSeqEndNotification"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiSequenceId", CmnEcuConfigBaseServices.EnumPropertyType.Attribute, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiSequenceId"}),
        new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiJobAssignment", CmnEcuConfigBaseServices.EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiSequence/SpiJobAssignment"})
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
