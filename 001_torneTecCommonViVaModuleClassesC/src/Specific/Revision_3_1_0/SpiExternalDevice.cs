using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{
    /// <summary>
    ///  Class SpiExternalDevice.  The communication settings of an external device. Closely linked to SpiJob.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SpiExternalDevice"), Description("The communication settings of an external device. Closely linked to SpiJob.")]
    [UUID("DSECUC:9ee6b0f8-43f3-4ecd-adcf-fe406463632c"), ShortName("SpiExternalDevice"), LowerMultiplicity("1"), UpperMultiplicity(""), DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice"), Browsable(false), ContainerType(EnumContainerType.ParameterContainer)]
    public class SpiExternalDevice
        : ContainerBase,
        ISpiExternalDevice
    {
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

        private void _init()
        {
            this._SpiBaudrate = new Parameter<double>(this, "SpiBaudrate");
            this._SpiBaudrate.SetValue(1000000);

            this._SpiCsIdentifier = new Parameter<string>(this, "SpiCsIdentifier");

            this._SpiCsPolarity = new Parameter<EnumSpiCsPolarity>(this, "SpiCsPolarity");

            this._SpiCsSelection = new Parameter<EnumSpiCsSelection?>(this, "SpiCsSelection");

            this._SpiDataShiftEdge = new Parameter<EnumSpiDataShiftEdge>(this, "SpiDataShiftEdge");

            this._SpiEnableCs = new Parameter<bool>(this, "SpiEnableCs");

            this._SpiHwUnit = new Parameter<EnumSpiHwUnit>(this, "SpiHwUnit");

            this._SpiShiftClockIdleLevel = new Parameter<EnumSpiShiftClockIdleLevel>(this, "SpiShiftClockIdleLevel");

            this._SpiTimeClk2Cs = new Parameter<double>(this, "SpiTimeClk2Cs");

            this._SpiDeviceModuleAssignment = new Parameter<string>(this, "SpiDeviceModuleAssignment");

        }

        /// <summary>
        /// This parameter is the communication baudrate - This parameter allows
        /// Multiplicity: 1-1
        /// Origin: AUTOSAR_ECUC
        /// MetadataType: ECUC-FLOAT-PARAM-DEF 
        /// DefinitionRef: /torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiBaudrate
        /// MinValue: 0
        /// SymbolicNameValue: False
        /// ParameterType: Float
        /// BuiltInTypeRef: /AUTOSAR/BuiltInTypes/Float
        /// Value: 1000000 
        /// </summary>
        [Category("SpiExternalDevice"), Description("This parameter is the communication baudrate - This parameter allows")]
        [DefaultValue("1000000"), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiBaudrate"), MinValue("0"), SymbolicNameValue(false), ParameterType(EnumParameterType.Float), PropertyType(EnumPropertyType.IParameterValues)]
        public double SpiBaudrate
        {
            get
            {
                return this._SpiBaudrate.GetValue();
            }
            set
            {
                this._SpiBaudrate.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter is the symbolic name to identify the Chip Select (CS) allocated to this Job.
        /// Multiplicity: 1-1
        /// Origin: AUTOSAR_ECUC
        /// MetadataType: ECUC-STRING-PARAM-DEF 
        /// DefinitionRef: /torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsIdentifier
        /// SymbolicNameValue: True
        /// ParameterType: String
        /// BuiltInTypeRef: /AUTOSAR/BuiltInTypes/String 
        /// </summary>
        [Category("SpiExternalDevice"), Description("This parameter is the symbolic name to identify the Chip Select (CS) allocated to this Job.")]
        [DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsIdentifier"), SymbolicNameValue(true), ParameterType(EnumParameterType.String), PropertyType(EnumPropertyType.IParameterValues)]
        public string SpiCsIdentifier
        {
            get
            {
                return this._SpiCsIdentifier.GetValue();
            }
            set
            {
                this._SpiCsIdentifier.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the active polarity of Chip Select.
        /// Multiplicity: 1-1
        /// Origin: AUTOSAR_ECUC
        /// MetadataType: ECUC-ENUMERATION-PARAM-DEF 
        /// DefinitionRef: /torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsPolarity
        /// SymbolicNameValue: False
        /// ParameterType: Enumeration
        /// EnumerationLiteralRef: /torneTec_Sim/Spi/SpiDriver/EnumSpiCsPolarity/CS_POLARITY_ACTIVE_HIGH
        /// EnumerationLiteralRef: /torneTec_Sim/Spi/SpiDriver/EnumSpiCsPolarity/CS_POLARITY_ACTIVE_LOW 
        /// </summary>
        [Category("SpiExternalDevice"), Description("This parameter defines the active polarity of Chip Select.")]
        [DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsPolarity"), SymbolicNameValue(false), ParameterType(EnumParameterType.Enumeration), PropertyType(EnumPropertyType.IParameterValues)]
        public EnumSpiCsPolarity SpiCsPolarity
        {
            get
            {
                return this._SpiCsPolarity.GetValue();
            }
            set
            {
                this._SpiCsPolarity.SetValue(value);
            }
        }

        /// <summary>
        /// When the Chip select handling is enabled (see SpiEnableCs), then this parameter specifies if the chip select is handled automatically by Peripheral HW engine or via general purpose IO by Spi driver.
        /// Multiplicity: 0-1
        /// Origin: AUTOSAR_ECUC
        /// MetadataType: ECUC-ENUMERATION-PARAM-DEF 
        /// DefinitionRef: /torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsSelection
        /// SymbolicNameValue: False
        /// ParameterType: Enumeration
        /// EnumerationLiteralRef: /torneTec_Sim/Spi/SpiDriver/EnumSpiCsSelection/CS_VIA_GPT 
        /// </summary>
        [Category("SpiExternalDevice"), Description("When the Chip select handling is enabled (see SpiEnableCs), then this parameter specifies if the chip select is handled automatically by Peripheral HW engine or via general purpose IO by Spi driver.")]
        [DefaultValue("CS_VIA_PERIPHERAL_ENGINE"), Origin("AUTOSAR_ECUC"), LowerMultiplicity("0"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsSelection"), SymbolicNameValue(false), ParameterType(EnumParameterType.Enumeration), PropertyType(EnumPropertyType.IParameterValues)]
        public EnumSpiCsSelection? SpiCsSelection
        {
            get
            {
                return this._SpiCsSelection.GetValue();
            }
            set
            {
                this._SpiCsSelection.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the SPI data shift edge.
        /// Multiplicity: 1-1
        /// Origin: AUTOSAR_ECUC
        /// MetadataType: ECUC-ENUMERATION-PARAM-DEF 
        /// DefinitionRef: /torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDataShiftEdge
        /// SymbolicNameValue: False
        /// ParameterType: Enumeration
        /// EnumerationLiteralRef: /torneTec_Sim/Spi/SpiDriver/EnumSpiDataShiftEdge/SPI_EDGE_LEADING
        /// EnumerationLiteralRef: /torneTec_Sim/Spi/SpiDriver/EnumSpiDataShiftEdge/SPI_EDGE_TRAILING 
        /// </summary>
        [Category("SpiExternalDevice"), Description("This parameter defines the SPI data shift edge.")]
        [DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDataShiftEdge"), SymbolicNameValue(false), ParameterType(EnumParameterType.Enumeration), PropertyType(EnumPropertyType.IParameterValues)]
        public EnumSpiDataShiftEdge SpiDataShiftEdge
        {
            get
            {
                return this._SpiDataShiftEdge.GetValue();
            }
            set
            {
                this._SpiDataShiftEdge.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter enables or not the Chip Select handling functions. If this parameter is enabled then parameter SpiCsSelection further details the type of chip selection.
        /// Multiplicity: 1-1
        /// Origin: AUTOSAR_ECUC
        /// MetadataType: ECUC-BOOLEAN-PARAM-DEF 
        /// DefinitionRef: /torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiEnableCs
        /// SymbolicNameValue: False
        /// ParameterType: Boolean
        /// BuiltInTypeRef: /AUTOSAR/BuiltInTypes/Boolean 
        /// </summary>
        [Category("SpiExternalDevice"), Description("This parameter enables or not the Chip Select handling functions. If this parameter is enabled then parameter SpiCsSelection further details the type of chip selection.")]
        [DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiEnableCs"), SymbolicNameValue(false), ParameterType(EnumParameterType.Boolean), PropertyType(EnumPropertyType.IParameterValues)]
        public bool SpiEnableCs
        {
            get
            {
                return this._SpiEnableCs.GetValue();
            }
            set
            {
                this._SpiEnableCs.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter is the symbolic name to identify the HW SPI Hardware
        /// Multiplicity: 1-1
        /// Origin: AUTOSAR_ECUC
        /// MetadataType: ECUC-ENUMERATION-PARAM-DEF 
        /// DefinitionRef: /torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiHwUnit
        /// SymbolicNameValue: False
        /// ParameterType: Enumeration
        /// EnumerationLiteralRef: /torneTec_Sim/Spi/SpiDriver/EnumSpiHwUnit/SPI_00
        /// EnumerationLiteralRef: /torneTec_Sim/Spi/SpiDriver/EnumSpiHwUnit/SPI_01
        /// EnumerationLiteralRef: /torneTec_Sim/Spi/SpiDriver/EnumSpiHwUnit/SPI_02
        /// EnumerationLiteralRef: /torneTec_Sim/Spi/SpiDriver/EnumSpiHwUnit/SPI_03
        /// EnumerationLiteralRef: /torneTec_Sim/Spi/SpiDriver/EnumSpiHwUnit/SPI_04
        /// EnumerationLiteralRef: /torneTec_Sim/Spi/SpiDriver/EnumSpiHwUnit/SPI_05
        /// EnumerationLiteralRef: /torneTec_Sim/Spi/SpiDriver/EnumSpiHwUnit/SPI_06
        /// EnumerationLiteralRef: /torneTec_Sim/Spi/SpiDriver/EnumSpiHwUnit/SPI_07 
        /// </summary>
        [Category("SpiExternalDevice"), Description("This parameter is the symbolic name to identify the HW SPI Hardware")]
        [DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiHwUnit"), SymbolicNameValue(false), ParameterType(EnumParameterType.Enumeration), PropertyType(EnumPropertyType.IParameterValues)]
        public EnumSpiHwUnit SpiHwUnit
        {
            get
            {
                return this._SpiHwUnit.GetValue();
            }
            set
            {
                this._SpiHwUnit.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the SPI shift clock idle level.
        /// Multiplicity: 1-1
        /// Origin: AUTOSAR_ECUC
        /// MetadataType: ECUC-ENUMERATION-PARAM-DEF 
        /// DefinitionRef: /torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiShiftClockIdleLevel
        /// SymbolicNameValue: False
        /// ParameterType: Enumeration
        /// EnumerationLiteralRef: /torneTec_Sim/Spi/SpiDriver/EnumSpiShiftClockIdleLevel/CLK_IDLE_HIGH
        /// EnumerationLiteralRef: /torneTec_Sim/Spi/SpiDriver/EnumSpiShiftClockIdleLevel/CLK_IDLE_LOW 
        /// </summary>
        [Category("SpiExternalDevice"), Description("This parameter defines the SPI shift clock idle level.")]
        [DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiShiftClockIdleLevel"), SymbolicNameValue(false), ParameterType(EnumParameterType.Enumeration), PropertyType(EnumPropertyType.IParameterValues)]
        public EnumSpiShiftClockIdleLevel SpiShiftClockIdleLevel
        {
            get
            {
                return this._SpiShiftClockIdleLevel.GetValue();
            }
            set
            {
                this._SpiShiftClockIdleLevel.SetValue(value);
            }
        }

        /// <summary>
        /// Timing between clock and chip select (in seconds) - This parameter allows to use a range of values from 0 up to 0.0001 seconds.
        /// Multiplicity: 1-1
        /// Origin: AUTOSAR_ECUC
        /// MetadataType: ECUC-FLOAT-PARAM-DEF 
        /// DefinitionRef: /torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiTimeClk2Cs
        /// MinValue: 0
        /// MaxValue: 0.0001
        /// SymbolicNameValue: False
        /// ParameterType: Float
        /// BuiltInTypeRef: /AUTOSAR/BuiltInTypes/Float 
        /// </summary>
        [Category("SpiExternalDevice"), Description("Timing between clock and chip select (in seconds) - This parameter allows to use a range of values from 0 up to 0.0001 seconds.")]
        [DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiTimeClk2Cs"), MinValue("0"), MaxValue("1E-4"), SymbolicNameValue(false), ParameterType(EnumParameterType.Float), PropertyType(EnumPropertyType.IParameterValues)]
        public double SpiTimeClk2Cs
        {
            get
            {
                return this._SpiTimeClk2Cs.GetValue();
            }
            set
            {
                this._SpiTimeClk2Cs.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the external device configuration used by the Spi.
        /// Multiplicity: 1-1
        /// Origin: AUTOSAR_ECUC
        /// MetadataType: ECUC-REFERENCE-DEF 
        /// DefinitionRef: /torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDeviceModuleAssignment
        /// ParameterType: Reference
        /// DestinationRefKey: /torneTec_Sim/SpiDev/SpiDevConfig
        /// DestinationRefKey: /torneTec_Sim/SpiDev/SpiDevGeneral 
        /// </summary>
        [Category("SpiExternalDevice"), Description("Reference to the external device configuration used by the Spi.")]
        [DefaultValue(""), Origin("AUTOSAR_ECUC"), LowerMultiplicity("1"), UpperMultiplicity("1"), DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDeviceModuleAssignment"), ParameterType(EnumParameterType.Reference), PropertyType(EnumPropertyType.ReferenceValue), DestinationRef("/torneTec_Sim/SpiDev/SpiDevConfig", "ECUC-PARAM-CONF-CONTAINER-DEF"), DestinationRef("/torneTec_Sim/SpiDev/SpiDevGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string SpiDeviceModuleAssignment
        {
            get
            {
                return this._SpiDeviceModuleAssignment.GetValue();
            }
            set
            {
                this._SpiDeviceModuleAssignment.SetValue(value);
            }
        }		

        /// <summary>
        /// 	Initializes a new instance of the <see cref="SpiExternalDevice"/> class.
        /// </summary>
        public SpiExternalDevice()
        {
            this._init();
        }
		
        /// <summary>
        /// 	Initializes a new instance of the <see cref="SpiExternalDevice"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="name">The name.</param>
        public SpiExternalDevice(IContainerHome parent, string name)
            : base(parent, name)
        {
            this._init();
        }

        #region Module related members


        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() { return propertyInformation; }

  	    private static ContainerPropertyInformation[] propertyInformation =
	    {
  		    new ContainerPropertyInformation("SpiBaudrate", EnumPropertyType.IParameterValues, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiBaudrate" }),
  		    new ContainerPropertyInformation("SpiCsIdentifier", EnumPropertyType.IParameterValues, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsIdentifier" }),
  		    new ContainerPropertyInformation("SpiCsPolarity", EnumPropertyType.IParameterValues, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsPolarity" }),
  		    new ContainerPropertyInformation("SpiCsSelection", EnumPropertyType.IParameterValues, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsSelection" }),
  		    new ContainerPropertyInformation("SpiDataShiftEdge", EnumPropertyType.IParameterValues, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDataShiftEdge" }),
  		    new ContainerPropertyInformation("SpiEnableCs", EnumPropertyType.IParameterValues, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiEnableCs" }),
  		    new ContainerPropertyInformation("SpiHwUnit", EnumPropertyType.IParameterValues, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiHwUnit" }),
  		    new ContainerPropertyInformation("SpiShiftClockIdleLevel", EnumPropertyType.IParameterValues, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiShiftClockIdleLevel" }),
  		    new ContainerPropertyInformation("SpiTimeClk2Cs", EnumPropertyType.IParameterValues, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiTimeClk2Cs" }),
  		    new ContainerPropertyInformation("SpiDeviceModuleAssignment", EnumPropertyType.ReferenceValue, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDeviceModuleAssignment" }),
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
		    get { return base.DefinitionReference; }
	    }

	    string IModuleContainer.Description 
	    {
		    get { return base.Description; }
		    set { base.Description=value; }
	    }

        #endregion

    }

}
