namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
  
    
    #pragma warning disable 1591
    
    [UUIDAttribute("DSECUC:bcceb809-95ea-4cab-811f-7fe374a9b07f")]
    [ShortName("EepInitConfiguration")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration")]
    [Description("Container for runtime configuration parameters of the EEPROM driver.")]
    [Category("EepInitConfiguration")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Definition)]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class EepInitConfiguration : ContainerBase, IEepInitConfiguration
    {
        private Parameter<long> _EepBaseAddress;
        private Parameter<EnumEepDefaultMode> _EepDefaultMode;
        private Parameter<long> _EepFastReadBlockSize;
        private Parameter<long> _EepFastWriteBlockSize;
        private Parameter<Nullable<double>> _EepJobCallCycle;
        private Parameter<string> _EepJobEndNotification;
        private Parameter<string> _EepJobErrorNotification;
        private Parameter<long> _EepNormalReadBlockSize;
        private Parameter<long> _EepNormalWriteBlockSize;
        private Parameter<long> _EepSize;
        private Containers<EepDemEventParameterRefs, IEepDemEventParameterRefs> _EepDemEventParameterRefs;
        private Containers<EepExternalDriver, IEepExternalDriver> _EepExternalDriver;
        
        public EepInitConfiguration()
        {
            _init();
        }
        
        public EepInitConfiguration(IContainerHome parent, string name) : 
                base(parent, name)
        {
            _init();
        }
        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepBaseAddress")]
        [MinValue(@"0")]
        [MaxValue(@"4294967295")]
        [Category("EepInitConfiguration")]
        [Description("This parameter is the EEPROM device base address.")]
        [DefaultValue("")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Element)]
        public long EepBaseAddress
        {
            get
            {
                return _EepBaseAddress.GetValue();
            }
            set
            {
                _EepBaseAddress.SetValue(value);
            }
        }
        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepDefaultMode")]
        [Category("EepInitConfiguration")]
        [Description("This parameter is the default EEPROM device mode after initialization.")]
        [DefaultValue("MEMIF_MODE_SLOW")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.Element)]
        public EnumEepDefaultMode EepDefaultMode
        {
            get
            {
                return _EepDefaultMode.GetValue();
            }
            set
            {
                _EepDefaultMode.SetValue(value);
            }
        }
        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepFastReadBlockSize")]
        [MinValue(@"0")]
        [MaxValue(@"4294967295")]
        [Category("EepInitConfiguration")]
        [Description("Number of bytes read within one job processing cycle in fast mode. If the ha" +
            "rdware does not support burst mode this parameter shall be set to the same value a" +
            "s EepNormalReadBlockSize.")]
        [DefaultValue("")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Element)]
        public long EepFastReadBlockSize
        {
            get
            {
                return _EepFastReadBlockSize.GetValue();
            }
            set
            {
                _EepFastReadBlockSize.SetValue(value);
            }
        }
        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepFastWriteBlockSize")]
        [MinValue(@"0")]
        [MaxValue(@"4294967295")]
        [Category("EepInitConfiguration")]
        [Description("Number of bytes written within one job processing cycle in fast mode. If the " +
            "hardware does not support burst mode this parameter shall be set to the same valu" +
            "e as EepNormalWriteBlockSize.")]
        [DefaultValue("")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Element)]
        public long EepFastWriteBlockSize
        {
            get
            {
                return _EepFastWriteBlockSize.GetValue();
            }
            set
            {
                _EepFastWriteBlockSize.SetValue(value);
            }
        }
        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepJobCallCycle")]
        [MinValue(@"0")]
        [Category("EepInitConfiguration")]
        [Description("Call cycle time of the EEPROM driver\'s main function. Unit: [s]")]
        [DefaultValue("")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FLOAT)]
        [PropertyType(EnumPropertyType.Element)]
        public Nullable<double> EepJobCallCycle
        {
            get
            {
                return _EepJobCallCycle.GetValue();
            }
            set
            {
                _EepJobCallCycle.SetValue(value);
            }
        }
        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepJobEndNotification")]
        [Category("EepInitConfiguration")]
        [Description("This parameter is a reference to a callback function for positive job result" +
            " (see EEP045).")]
        [DefaultValue("")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FUNCTION_NAME)]
        [PropertyType(EnumPropertyType.Element)]
        public string EepJobEndNotification
        {
            get
            {
                return _EepJobEndNotification.GetValue();
            }
            set
            {
                _EepJobEndNotification.SetValue(value);
            }
        }
        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepJobErrorNotification")]
        [Category("EepInitConfiguration")]
        [Description("This parameter is a reference to a callback function for negative job result" +
            " (see EEP046).")]
        [DefaultValue("")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FUNCTION_NAME)]
        [PropertyType(EnumPropertyType.Element)]
        public string EepJobErrorNotification
        {
            get
            {
                return _EepJobErrorNotification.GetValue();
            }
            set
            {
                _EepJobErrorNotification.SetValue(value);
            }
        }
        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepNormalReadBlockSize")]
        [MinValue(@"0")]
        [MaxValue(@"4294967295")]
        [Category("EepInitConfiguration")]
        [Description("Number of bytes read within one job processing cycle in normal mode.")]
        [DefaultValue("")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Element)]
        public long EepNormalReadBlockSize
        {
            get
            {
                return _EepNormalReadBlockSize.GetValue();
            }
            set
            {
                _EepNormalReadBlockSize.SetValue(value);
            }
        }
        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepNormalWriteBlockSize")]
        [MinValue(@"0")]
        [MaxValue(@"4294967295")]
        [Category("EepInitConfiguration")]
        [Description("Number of bytes written within one job processing cycle in normal mode.")]
        [DefaultValue("")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Element)]
        public long EepNormalWriteBlockSize
        {
            get
            {
                return _EepNormalWriteBlockSize.GetValue();
            }
            set
            {
                _EepNormalWriteBlockSize.SetValue(value);
            }
        }
        
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepSize")]
        [MinValue(@"0")]
        [MaxValue(@"4294967295")]
        [Category("EepInitConfiguration")]
        [Description("This parameter is the used size of EEPROM device in bytes.")]
        [DefaultValue("")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.Element)]
        public long EepSize
        {
            get
            {
                return _EepSize.GetValue();
            }
            set
            {
                _EepSize.SetValue(value);
            }
        }
        
        [UUIDAttribute("DSECUC:4d6942c8-781c-46de-9561-957ff818daa0")]
        [ShortName("EepDemEventParameterRefs")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs")]
        [Category("EepDemEventParameterRefs")]
        [Description("Container for the references to DemEventParameter elements which shall be in" +
            "voked using the API Dem_SetEventStatus in case the corresponding error occurs. Th" +
            "e EventId is taken from the referenced DemEventParameter\'s DemEventId symbolic va" +
            "lue. The standardized errors are provided in this container and can be extended b" +
            "y vendor-specific error references.")]
        [PropertyType(EnumPropertyType.Reference)]
        [Browsable(false)]
        public IContainers<IEepDemEventParameterRefs> EepDemEventParameterRefs
        {
            get
            {
                return _EepDemEventParameterRefs;
            }
        }
        
        [UUIDAttribute("DSECUC:48d66cb5-57c8-46f7-be08-3f99c9271398")]
        [ShortName("EepExternalDriver")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver")]
        [Category("EepExternalDriver")]
        [Description("This container is present for external EEPROM drivers only. Internal EEPROM " +
            "drivers do not use the parameter listed in this container, hence its multiplicity" +
            " is 0 for internal drivers.")]
        [PropertyType(EnumPropertyType.Reference)]
        [Browsable(false)]
        public IContainers<IEepExternalDriver> EepExternalDriver
        {
            get
            {
                return _EepExternalDriver;
            }
        }
        
        private void _init()
        {
            _EepBaseAddress = new Parameter<long>(this, "EepBaseAddress");
            _EepDefaultMode = new Parameter<EnumEepDefaultMode>(this, "EepDefaultMode");
            _EepDefaultMode.SetValue(EnumEepDefaultMode.MEMIF_MODE_SLOW);
            _EepFastReadBlockSize = new Parameter<long>(this, "EepFastReadBlockSize");
            _EepFastWriteBlockSize = new Parameter<long>(this, "EepFastWriteBlockSize");
            _EepJobCallCycle = new Parameter<Nullable<double>>(this, "EepJobCallCycle");
            _EepJobEndNotification = new Parameter<string>(this, "EepJobEndNotification");
            _EepJobErrorNotification = new Parameter<string>(this, "EepJobErrorNotification");
            _EepNormalReadBlockSize = new Parameter<long>(this, "EepNormalReadBlockSize");
            _EepNormalWriteBlockSize = new Parameter<long>(this, "EepNormalWriteBlockSize");
            _EepSize = new Parameter<long>(this, "EepSize");
            _EepDemEventParameterRefs = new Containers<EepDemEventParameterRefs, IEepDemEventParameterRefs>(this, false);
            _EepExternalDriver = new Containers<EepExternalDriver, IEepExternalDriver>(this, false);
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("EepBaseAddress", EnumPropertyType.Element, new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepBaseAddress"}),
            new ContainerPropertyInformation("EepDefaultMode", EnumPropertyType.Element, new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepDefaultMode"}),
            new ContainerPropertyInformation("EepFastReadBlockSize", EnumPropertyType.Element, new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepFastReadBlockSize"}),
            new ContainerPropertyInformation("EepFastWriteBlockSize", EnumPropertyType.Element, new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepFastWriteBlockSize"}),
            new ContainerPropertyInformation("EepJobCallCycle", EnumPropertyType.Element, new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepJobCallCycle"}),
            new ContainerPropertyInformation("EepJobEndNotification", EnumPropertyType.Element, new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepJobEndNotification"}),
            new ContainerPropertyInformation("EepJobErrorNotification", EnumPropertyType.Element, new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepJobErrorNotification"}),
            new ContainerPropertyInformation("EepNormalReadBlockSize", EnumPropertyType.Element, new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepNormalReadBlockSize"}),
            new ContainerPropertyInformation("EepNormalWriteBlockSize", EnumPropertyType.Element, new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepNormalWriteBlockSize"}),
            new ContainerPropertyInformation("EepSize", EnumPropertyType.Element, new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepSize"}),
            new ContainerPropertyInformation("EepDemEventParameterRefs", EnumPropertyType.Reference, new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs"}),
            new ContainerPropertyInformation("EepExternalDriver", EnumPropertyType.Reference, new string[] {
                        "/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver"})};
        
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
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
#pragma warning restore 1591
