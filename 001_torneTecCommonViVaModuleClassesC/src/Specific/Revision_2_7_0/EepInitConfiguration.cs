namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;

    using torneTec.CmnEcuConfigBaseServices;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("EepInitConfiguration")]
    [Description("Container for runtime configuration parameters of the EEPROM driver.")]
    [UUID("DSECUC:bcceb809-95ea-4cab-811f-7fe374a9b07f")]
    [ShortName("EepInitConfiguration")]
    [LowerMultiplicity("1")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Identifiable)]
    public class EepInitConfiguration : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IEepInitConfiguration, global::torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        private Parameter<long> _EepBaseAddress;
        private Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumEepDefaultMode> _EepDefaultMode;
        private Parameter<long> _EepFastReadBlockSize;
        private Parameter<long> _EepFastWriteBlockSize;
        private Parameter<double?> _EepJobCallCycle;
        private Parameter<string> _EepJobEndNotification;
        private Parameter<string> _EepJobErrorNotification;
        private Parameter<long> _EepNormalReadBlockSize;
        private Parameter<long> _EepNormalWriteBlockSize;
        private Parameter<long> _EepSize;
        private Containers<EepDemEventParameterRefs, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IEepDemEventParameterRefs> _EepDemEventParameterRefs;
        private Containers<EepExternalDriver, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IEepExternalDriver> _EepExternalDriver;
        public EepInitConfiguration()
        {
            _init();
        }

        public EepInitConfiguration(IContainerHome parent, string name) :
                base(parent, name)
        {
            _init();
        }

        [Category("EepInitConfiguration")]
        [Description("This parameter is the EEPROM device base address.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepBaseAddress")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.DefRef)]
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

        [Category("EepInitConfiguration")]
        [Description("This parameter is the default EEPROM device mode after initialization.")]
        [DefaultValue("MEMIF_MODE_SLOW")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDefaultMode")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.DefRef)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumEepDefaultMode EepDefaultMode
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

        [Category("EepInitConfiguration")]
        [Description("Number of bytes read within one job processing cycle in fast mode. If the hardware does not support burst mode this parameter shall be set to the same value as EepNormalReadBlockSize.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepFastReadBlockSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.DefRef)]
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

        [Category("EepInitConfiguration")]
        [Description("Number of bytes written within one job processing cycle in fast mode. If the hardware does not support burst mode this parameter shall be set to the same value as EepNormalWriteBlockSize.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepFastWriteBlockSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.DefRef)]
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

        [Category("EepInitConfiguration")]
        [Description("Call cycle time of the EEPROM driver's main function. Unit: [s]")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepJobCallCycle")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.DefRef)]
        public double? EepJobCallCycle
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

        [Category("EepInitConfiguration")]
        [Description("This parameter is a reference to a callback function for positive job result (see EEP045).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepJobEndNotification")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FunctionName)]
        [PropertyType(EnumPropertyType.DefRef)]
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

        [Category("EepInitConfiguration")]
        [Description("This parameter is a reference to a callback function for negative job result (see EEP046).")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepJobErrorNotification")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.FunctionName)]
        [PropertyType(EnumPropertyType.DefRef)]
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

        [Category("EepInitConfiguration")]
        [Description("Number of bytes read within one job processing cycle in normal mode.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepNormalReadBlockSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.DefRef)]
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

        [Category("EepInitConfiguration")]
        [Description("Number of bytes written within one job processing cycle in normal mode.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepNormalWriteBlockSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.DefRef)]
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

        [Category("EepInitConfiguration")]
        [Description("This parameter is the used size of EEPROM device in bytes.")]
        [DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepSize")]
        [MinValue("0")]
        [MaxValue("4294967295")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.DefRef)]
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

        [Category("EepDemEventParameterRefs")]
        [Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        [UUID("DSECUC:4d6942c8-781c-46de-9561-957ff818daa0")]
        [ShortName("EepDemEventParameterRefs")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs")]
        [PropertyType(EnumPropertyType.SubContainer)]
        [Browsable(false)]
        public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IEepDemEventParameterRefs> EepDemEventParameterRefs
        {
            get
            {
                return _EepDemEventParameterRefs;
            }
        }

        [Category("EepExternalDriver")]
        [Description("This container is present for external EEPROM drivers only. Internal EEPROM drivers do not use the parameter listed in this container, hence its multiplicity is 0 for internal drivers.")]
        [UUID("DSECUC:48d66cb5-57c8-46f7-be08-3f99c9271398")]
        [ShortName("EepExternalDriver")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver")]
        [PropertyType(EnumPropertyType.SubContainer)]
        [Browsable(false)]
        public IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IEepExternalDriver> EepExternalDriver
        {
            get
            {
                return _EepExternalDriver;
            }
        }

        private void _init()
        {
            this._EepBaseAddress = new Parameter<long>(this, "EepBaseAddress");
            this._EepDefaultMode = new Parameter<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumEepDefaultMode>(this, "EepDefaultMode");
            this._EepDefaultMode.SetValue(global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.EnumEepDefaultMode.MEMIF_MODE_SLOW);
            this._EepFastReadBlockSize = new Parameter<long>(this, "EepFastReadBlockSize");
            this._EepFastWriteBlockSize = new Parameter<long>(this, "EepFastWriteBlockSize");
            this._EepJobCallCycle = new Parameter<double?>(this, "EepJobCallCycle");
            this._EepJobEndNotification = new Parameter<string>(this, "EepJobEndNotification");
            this._EepJobErrorNotification = new Parameter<string>(this, "EepJobErrorNotification");
            this._EepNormalReadBlockSize = new Parameter<long>(this, "EepNormalReadBlockSize");
            this._EepNormalWriteBlockSize = new Parameter<long>(this, "EepNormalWriteBlockSize");
            this._EepSize = new Parameter<long>(this, "EepSize");
            this._EepDemEventParameterRefs = new Containers<EepDemEventParameterRefs, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IEepDemEventParameterRefs>(this, false);
            this._EepExternalDriver = new Containers<EepExternalDriver, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.IEepExternalDriver>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return EepInitConfiguration.propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("EepBaseAddress", EnumPropertyType.DefRef, new[]{ "/torneTec_Sim/Eep/EepInitConfiguration/EepBaseAddress" }),
            new ContainerPropertyInformation("EepDefaultMode", EnumPropertyType.DefRef, new[]{ "/torneTec_Sim/Eep/EepInitConfiguration/EepDefaultMode" }),
            new ContainerPropertyInformation("EepFastReadBlockSize", EnumPropertyType.DefRef, new[]{ "/torneTec_Sim/Eep/EepInitConfiguration/EepFastReadBlockSize" }),
            new ContainerPropertyInformation("EepFastWriteBlockSize", EnumPropertyType.DefRef, new[]{ "/torneTec_Sim/Eep/EepInitConfiguration/EepFastWriteBlockSize" }),
            new ContainerPropertyInformation("EepJobCallCycle", EnumPropertyType.DefRef, new[]{ "/torneTec_Sim/Eep/EepInitConfiguration/EepJobCallCycle" }),
            new ContainerPropertyInformation("EepJobEndNotification", EnumPropertyType.DefRef, new[]{ "/torneTec_Sim/Eep/EepInitConfiguration/EepJobEndNotification" }),
            new ContainerPropertyInformation("EepJobErrorNotification", EnumPropertyType.DefRef, new[]{ "/torneTec_Sim/Eep/EepInitConfiguration/EepJobErrorNotification" }),
            new ContainerPropertyInformation("EepNormalReadBlockSize", EnumPropertyType.DefRef, new[]{ "/torneTec_Sim/Eep/EepInitConfiguration/EepNormalReadBlockSize" }),
            new ContainerPropertyInformation("EepNormalWriteBlockSize", EnumPropertyType.DefRef, new[]{ "/torneTec_Sim/Eep/EepInitConfiguration/EepNormalWriteBlockSize" }),
            new ContainerPropertyInformation("EepSize", EnumPropertyType.DefRef, new[]{ "/torneTec_Sim/Eep/EepInitConfiguration/EepSize" }),
            new ContainerPropertyInformation("EepDemEventParameterRefs", EnumPropertyType.SubContainer, new[]{ "/torneTec_Sim/Eep/EepInitConfiguration/EepDemEventParameterRefs" }),
            new ContainerPropertyInformation("EepExternalDriver", EnumPropertyType.SubContainer, new[]{ "/torneTec_Sim/Eep/EepInitConfiguration/EepExternalDriver" })
        };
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
