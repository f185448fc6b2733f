namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// The communication settings of an external device. Closely linked to SpiJob.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SpiExternalDevice")]
    [Description("The communication settings of an external device. Closely linked to SpiJob.")]
    [UUID("DSECUC:9ee6b0f8-43f3-4ecd-adcf-fe406463632c"), ShortName("SpiExternalDevice"), LowerMultiplicity("1"), UpperMultiplicity(""), DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.RootContainer)]
    public class SpiExternalDevice : ContainerBase, ISpiExternalDevice
    {
        #region Members
        private Parameter<double> _SpiBaudrate;
        private Parameter<string> _SpiCsIdentifier;
        private Parameter<EnumSpiCsPolarity> _SpiCsPolarity;
        private Parameter<EnumSpiCsSelection?> _SpiCsSelection;
        private Parameter<EnumSpiDataShiftEdge> _SpiDataShiftEdge;
        private Parameter<bool> _SpiEnableCs;
        private Parameter<EnumSpiHwUnit> _SpiHwUnit;
        private Parameter<EnumSpiShiftClockIdleLevel> _SpiShiftClockIdleLevel;
        private Parameter<double> _SpiTimeClk2Cs;
        private Parameter<string> _SpiDeviceModuleAssignment;
        #endregion

        #region Constructors
        public SpiExternalDevice()
        {
            _init();
        }

        public SpiExternalDevice(IContainerHome parent, string name)
            : base(parent, name)
        {
            _init();
        }
        #endregion

        #region Properties

        #region Configuration
        #region ECU Parameters

        [Category("SpiExternalDevice")]
        [Description("This parameter is the communication baudrate - This parameter allows")]
        [System.ComponentModel.DefaultValue("1000000")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiBaudrate")]
        [MinValue("0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucFloatParamDef)]
        [PropertyType(EnumPropertyType.Embedded)]
        public double SpiBaudrate
        {
            get
            {
                return _SpiBaudrate.GetValue();
            }

            set
            {
                _SpiBaudrate.SetValue(value);
            }
        }

        [Category("SpiExternalDevice")]
        [Description("This parameter is the symbolic name to identify the Chip Select (CS) allocated to this Job.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsIdentifier")]
        [SymbolicNameValue(true)]
        [ParameterType(EnumParameterType.EcucStringParamDef)]
        [PropertyType(EnumPropertyType.Embedded)]
        public string SpiCsIdentifier
        {
            get
            {
                return _SpiCsIdentifier.GetValue();
            }

            set
            {
                _SpiCsIdentifier.SetValue(value);
            }
        }

        [Category("SpiExternalDevice")]
        [Description("This parameter defines the active polarity of Chip Select.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsPolarity")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucEnumerationParamDef)]
        [PropertyType(EnumPropertyType.Embedded)]
        public EnumSpiCsPolarity SpiCsPolarity
        {
            get
            {
                return _SpiCsPolarity.GetValue();
            }

            set
            {
                _SpiCsPolarity.SetValue(value);
            }
        }

        [Category("SpiExternalDevice")]
        [Description("When the Chip select handling is enabled (see SpiEnableCs), then this parameter specifies if the chip select is handled automatically by Peripheral HW engine or via general purpose IO by Spi driver.")]
        [System.ComponentModel.DefaultValue("CS_VIA_PERIPHERAL_ENGINE")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsSelection")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucEnumerationParamDef)]
        [PropertyType(EnumPropertyType.Embedded)]
        public EnumSpiCsSelection? SpiCsSelection
        {
            get
            {
                return _SpiCsSelection.GetValue();
            }

            set
            {
                _SpiCsSelection.SetValue(value);
            }
        }

        [Category("SpiExternalDevice")]
        [Description("This parameter defines the SPI data shift edge.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDataShiftEdge")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucEnumerationParamDef)]
        [PropertyType(EnumPropertyType.Embedded)]
        public EnumSpiDataShiftEdge SpiDataShiftEdge
        {
            get
            {
                return _SpiDataShiftEdge.GetValue();
            }

            set
            {
                _SpiDataShiftEdge.SetValue(value);
            }
        }

        [Category("SpiExternalDevice")]
        [Description("This parameter enables or not the Chip Select handling functions. If this parameter is enabled then parameter SpiCsSelection further details the type of chip selection.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiEnableCs")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucBooleanParamDef)]
        [PropertyType(EnumPropertyType.Embedded)]
        public bool SpiEnableCs
        {
            get
            {
                return _SpiEnableCs.GetValue();
            }

            set
            {
                _SpiEnableCs.SetValue(value);
            }
        }

        [Category("SpiExternalDevice")]
        [Description("This parameter is the symbolic name to identify the HW SPI Hardware")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiHwUnit")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucEnumerationParamDef)]
        [PropertyType(EnumPropertyType.Embedded)]
        public EnumSpiHwUnit SpiHwUnit
        {
            get
            {
                return _SpiHwUnit.GetValue();
            }

            set
            {
                _SpiHwUnit.SetValue(value);
            }
        }

        [Category("SpiExternalDevice")]
        [Description("This parameter defines the SPI shift clock idle level.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiShiftClockIdleLevel")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucEnumerationParamDef)]
        [PropertyType(EnumPropertyType.Embedded)]
        public EnumSpiShiftClockIdleLevel SpiShiftClockIdleLevel
        {
            get
            {
                return _SpiShiftClockIdleLevel.GetValue();
            }

            set
            {
                _SpiShiftClockIdleLevel.SetValue(value);
            }
        }

        [Category("SpiExternalDevice")]
        [Description("Timing between clock and chip select (in seconds) - This parameter allows to use a range of values from 0 up to 0.0001 seconds.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiTimeClk2Cs")]
        [MinValue("0")]
        [MaxValue("1E-4")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.EcucFloatParamDef)]
        [PropertyType(EnumPropertyType.Embedded)]
        public double SpiTimeClk2Cs
        {
            get
            {
                return _SpiTimeClk2Cs.GetValue();
            }

            set
            {
                _SpiTimeClk2Cs.SetValue(value);
            }
        }
        #endregion
        #region References

        [Category("SpiExternalDevice")]
        [Description("Reference to the external device configuration used by the Spi.")]
        [System.ComponentModel.DefaultValue("")]
        [Origin("AUTOSAR_ECUC")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDeviceModuleAssignment")]
        [ParameterType(EnumParameterType.EcucReferenceDef)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef("/torneTec_Sim/SpiDev/SpiDevConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [DestinationRef("/torneTec_Sim/SpiDev/SpiDevGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string SpiDeviceModuleAssignment
        {
            get
            {
                return _SpiDeviceModuleAssignment.GetValue();
            }

            set
            {
                _SpiDeviceModuleAssignment.SetValue(value);
            }
        }

        #endregion
        #endregion

        #endregion

        #region Methods
        private void _init()
        {
            _SpiBaudrate = new Parameter<double>(this, "SpiBaudrate");
            _SpiBaudrate.SetValue(1e+06);
            _SpiCsIdentifier = new Parameter<string>(this, "SpiCsIdentifier");
            _SpiCsPolarity = new Parameter<EnumSpiCsPolarity>(this, "SpiCsPolarity");
            _SpiCsSelection = new Parameter<EnumSpiCsSelection?>(this, "SpiCsSelection");
            _SpiDataShiftEdge = new Parameter<EnumSpiDataShiftEdge>(this, "SpiDataShiftEdge");
            _SpiEnableCs = new Parameter<bool>(this, "SpiEnableCs");
            _SpiHwUnit = new Parameter<EnumSpiHwUnit>(this, "SpiHwUnit");
            _SpiShiftClockIdleLevel = new Parameter<EnumSpiShiftClockIdleLevel>(this, "SpiShiftClockIdleLevel");
            _SpiTimeClk2Cs = new Parameter<double>(this, "SpiTimeClk2Cs");
            _SpiDeviceModuleAssignment = new Parameter<string>(this, "SpiDeviceModuleAssignment");
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new[]
        {
            new ContainerPropertyInformation("SpiBaudrate", EnumPropertyType.Embedded, new[] { "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiBaudrate" }),
            new ContainerPropertyInformation("SpiCsIdentifier", EnumPropertyType.Embedded, new[] { "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsIdentifier" }),
            new ContainerPropertyInformation("SpiCsPolarity", EnumPropertyType.Embedded, new[] { "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsPolarity" }),
            new ContainerPropertyInformation("SpiCsSelection", EnumPropertyType.Embedded, new[] { "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsSelection" }),
            new ContainerPropertyInformation("SpiDataShiftEdge", EnumPropertyType.Embedded, new[] { "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDataShiftEdge" }),
            new ContainerPropertyInformation("SpiEnableCs", EnumPropertyType.Embedded, new[] { "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiEnableCs" }),
            new ContainerPropertyInformation("SpiHwUnit", EnumPropertyType.Embedded, new[] { "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiHwUnit" }),
            new ContainerPropertyInformation("SpiShiftClockIdleLevel", EnumPropertyType.Embedded, new[] { "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiShiftClockIdleLevel" }),
            new ContainerPropertyInformation("SpiTimeClk2Cs", EnumPropertyType.Embedded, new[] { "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiTimeClk2Cs" }),
            new ContainerPropertyInformation("SpiDeviceModuleAssignment", EnumPropertyType.Reference, new[] { "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDeviceModuleAssignment" })

        };

        #region explicit interfaces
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
        #endregion

        #endregion
    }
}
