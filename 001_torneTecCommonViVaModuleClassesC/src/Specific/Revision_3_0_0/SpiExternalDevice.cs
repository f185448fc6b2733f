using System;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using System.Collections.Generic;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	/// <summary>
	/// Implementation of class SpiExternalDevice.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("SpiExternalDevice")]
	[Description("The communication settings of an external device. Closely linked to SpiJob.")]
	[UUID("DSECUC:9ee6b0f8-43f3-4ecd-adcf-fe406463632c")]
	[ShortName("SpiExternalDevice")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("")]
	[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.Subcontainer)]
	public class SpiExternalDevice : ContainerBase, Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ISpiExternalDevice, IModuleContainer 
	{

		#region [Constructor]

		public SpiExternalDevice() : base()
		{
			_init();
	   	}

		/// <summary>
		/// Create a new instance of class SpiExternalDevice.
		/// </summary>
		/// <param name="parent">Reference to class' parent.</param>
		/// <param name="name">Name of the new container element.</param>
		public SpiExternalDevice(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}

		#endregion

		#region [Properties]

	
		/// <summary>
		/// This parameter is the communication baudrate - This parameter allows
		/// </summary>
		[Category("SpiExternalDevice")]
		[Description("This parameter is the communication baudrate - This parameter allows")]
		[DefaultValue("1000000")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiBaudrate")]
		[MinValue("0")]

		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.NormalAndOverwrite)]
		
		public Double SpiBaudrate
		{
			get	{ return (Double)_SpiBaudrate.GetValue(); }
			set { _SpiBaudrate.SetValue(value); }
		}

		/// <summary>
		/// This parameter is the symbolic name to identify the Chip Select (CS) allocated to this Job.
		/// </summary>
		[Category("SpiExternalDevice")]
		[Description("This parameter is the symbolic name to identify the Chip Select (CS) allocated to this Job.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsIdentifier")]

		[SymbolicNameValue(true)]
		[ParameterType(EnumParameterType.StringType)]
		[PropertyType(EnumPropertyType.NormalAndOverwrite)]
		
		public String SpiCsIdentifier
		{
			get	{ return (String)_SpiCsIdentifier.GetValue(); }
			set { _SpiCsIdentifier.SetValue(value); }
		}

		/// <summary>
		/// This parameter defines the active polarity of Chip Select.
		/// </summary>
		[Category("SpiExternalDevice")]
		[Description("This parameter defines the active polarity of Chip Select.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsPolarity")]

		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Enumeration)]
		[PropertyType(EnumPropertyType.NormalAndOverwrite)]
		
		public EnumSpiCsPolarity SpiCsPolarity
		{
			get	{ return (EnumSpiCsPolarity)_SpiCsPolarity.GetValue(); }
			set { _SpiCsPolarity.SetValue(value); }
		}

		/// <summary>
		/// When the Chip select handling is enabled (see SpiEnableCs), then this parameter specifies if the chip select is handled automatically by Peripheral HW engine or via general purpose IO by Spi driver.
		/// </summary>
		[Category("SpiExternalDevice")]
		[Description("When the Chip select handling is enabled (see SpiEnableCs), then this parameter specifies if the chip select is handled automatically by Peripheral HW engine or via general purpose IO by Spi driver.")]
		[DefaultValue("CS_VIA_PERIPHERAL_ENGINE")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsSelection")]

		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Enumeration)]
		[PropertyType(EnumPropertyType.NormalAndOverwrite)]
		
		public EnumSpiCsSelection? SpiCsSelection
		{
			get	{ return (EnumSpiCsSelection?)_SpiCsSelection.GetValue(); }
			set { _SpiCsSelection.SetValue(value); }
		}

		/// <summary>
		/// This parameter defines the SPI data shift edge.
		/// </summary>
		[Category("SpiExternalDevice")]
		[Description("This parameter defines the SPI data shift edge.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDataShiftEdge")]

		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Enumeration)]
		[PropertyType(EnumPropertyType.NormalAndOverwrite)]
		
		public EnumSpiDataShiftEdge SpiDataShiftEdge
		{
			get	{ return (EnumSpiDataShiftEdge)_SpiDataShiftEdge.GetValue(); }
			set { _SpiDataShiftEdge.SetValue(value); }
		}

		/// <summary>
		/// This parameter enables or not the Chip Select handling functions. If this parameter is enabled then parameter SpiCsSelection further details the type of chip selection.
		/// </summary>
		[Category("SpiExternalDevice")]
		[Description("This parameter enables or not the Chip Select handling functions. If this parameter is enabled then parameter SpiCsSelection further details the type of chip selection.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiEnableCs")]

		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.NormalAndOverwrite)]
		
		public Boolean SpiEnableCs
		{
			get	{ return (Boolean)_SpiEnableCs.GetValue(); }
			set { _SpiEnableCs.SetValue(value); }
		}

		/// <summary>
		/// This parameter is the symbolic name to identify the HW SPI Hardware
		/// </summary>
		[Category("SpiExternalDevice")]
		[Description("This parameter is the symbolic name to identify the HW SPI Hardware")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiHwUnit")]

		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Enumeration)]
		[PropertyType(EnumPropertyType.NormalAndOverwrite)]
		
		public EnumSpiHwUnit SpiHwUnit
		{
			get	{ return (EnumSpiHwUnit)_SpiHwUnit.GetValue(); }
			set { _SpiHwUnit.SetValue(value); }
		}

		/// <summary>
		/// This parameter defines the SPI shift clock idle level.
		/// </summary>
		[Category("SpiExternalDevice")]
		[Description("This parameter defines the SPI shift clock idle level.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiShiftClockIdleLevel")]

		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Enumeration)]
		[PropertyType(EnumPropertyType.NormalAndOverwrite)]
		
		public EnumSpiShiftClockIdleLevel SpiShiftClockIdleLevel
		{
			get	{ return (EnumSpiShiftClockIdleLevel)_SpiShiftClockIdleLevel.GetValue(); }
			set { _SpiShiftClockIdleLevel.SetValue(value); }
		}

		/// <summary>
		/// Timing between clock and chip select (in seconds) - This parameter allows to use a range of values from 0 up to 0.0001 seconds.
		/// </summary>
		[Category("SpiExternalDevice")]
		[Description("Timing between clock and chip select (in seconds) - This parameter allows to use a range of values from 0 up to 0.0001 seconds.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiTimeClk2Cs")]
		[MinValue("0")]
		[MaxValue("1E-4")]

		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.NormalAndOverwrite)]
		
		public Double SpiTimeClk2Cs
		{
			get	{ return (Double)_SpiTimeClk2Cs.GetValue(); }
			set { _SpiTimeClk2Cs.SetValue(value); }
		}

		/// <summary>
		/// Reference to the external device configuration used by the Spi.
		/// </summary>
		[Category("SpiExternalDevice")]
		[Description("Reference to the external device configuration used by the Spi.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDeviceModuleAssignment")]

		[ParameterType(EnumParameterType.Reference)]
		[PropertyType(EnumPropertyType.NormalAndReadOnly)]
		[DestinationRef("/torneTec_Sim/SpiDev/SpiDevConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		[DestinationRef("/torneTec_Sim/SpiDev/SpiDevGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String SpiDeviceModuleAssignment
		{
			get	{ return (String)_SpiDeviceModuleAssignment.GetValue(); }
			set { _SpiDeviceModuleAssignment.SetValue(value); }
		}
	
		#endregion
		#region [Initialization]
		private void _init()
		{


			_SpiBaudrate = new Parameter<Double>(this,"SpiBaudrate");
	         _SpiBaudrate.SetValue(1000000);
			

			_SpiCsIdentifier = new Parameter<String>(this,"SpiCsIdentifier");
	

			_SpiCsPolarity = new Parameter<EnumSpiCsPolarity>(this,"SpiCsPolarity");
	

			_SpiCsSelection = new Parameter<EnumSpiCsSelection?>(this,"SpiCsSelection");
	

			_SpiDataShiftEdge = new Parameter<EnumSpiDataShiftEdge>(this,"SpiDataShiftEdge");
	

			_SpiEnableCs = new Parameter<Boolean>(this,"SpiEnableCs");
	

			_SpiHwUnit = new Parameter<EnumSpiHwUnit>(this,"SpiHwUnit");
	

			_SpiShiftClockIdleLevel = new Parameter<EnumSpiShiftClockIdleLevel>(this,"SpiShiftClockIdleLevel");
	

			_SpiTimeClk2Cs = new Parameter<Double>(this,"SpiTimeClk2Cs");
	

			_SpiDeviceModuleAssignment = new Parameter<String>(this,"SpiDeviceModuleAssignment");
	

		}

		#endregion

		#region [privates]

		
		private Parameter<Double> _SpiBaudrate;
		
		private Parameter<String> _SpiCsIdentifier;
		
		private Parameter<EnumSpiCsPolarity> _SpiCsPolarity;
		
		private Parameter<EnumSpiCsSelection?> _SpiCsSelection;
		
		private Parameter<EnumSpiDataShiftEdge> _SpiDataShiftEdge;
		
		private Parameter<Boolean> _SpiEnableCs;
		
		private Parameter<EnumSpiHwUnit> _SpiHwUnit;
		
		private Parameter<EnumSpiShiftClockIdleLevel> _SpiShiftClockIdleLevel;
		
		private Parameter<Double> _SpiTimeClk2Cs;
		
		private Parameter<String> _SpiDeviceModuleAssignment;
		#endregion

	    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
	    {
	        return _propertyInformation;
	    }
        private static ContainerPropertyInformation[] _propertyInformation = new ContainerPropertyInformation[]
			                       {
			                           new ContainerPropertyInformation("SpiBaudrate", EnumPropertyType.NormalAndOverwrite, new[] {
			                                                                 @"/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiBaudrate"
																					}),new ContainerPropertyInformation("SpiCsIdentifier", EnumPropertyType.NormalAndOverwrite, new[] {
			                                                                 @"/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsIdentifier"
																					}),new ContainerPropertyInformation("SpiCsPolarity", EnumPropertyType.NormalAndOverwrite, new[] {
			                                                                 @"/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsPolarity"
																					}),new ContainerPropertyInformation("SpiCsSelection", EnumPropertyType.NormalAndOverwrite, new[] {
			                                                                 @"/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiCsSelection"
																					}),new ContainerPropertyInformation("SpiDataShiftEdge", EnumPropertyType.NormalAndOverwrite, new[] {
			                                                                 @"/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDataShiftEdge"
																					}),new ContainerPropertyInformation("SpiEnableCs", EnumPropertyType.NormalAndOverwrite, new[] {
			                                                                 @"/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiEnableCs"
																					}),new ContainerPropertyInformation("SpiHwUnit", EnumPropertyType.NormalAndOverwrite, new[] {
			                                                                 @"/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiHwUnit"
																					}),new ContainerPropertyInformation("SpiShiftClockIdleLevel", EnumPropertyType.NormalAndOverwrite, new[] {
			                                                                 @"/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiShiftClockIdleLevel"
																					}),new ContainerPropertyInformation("SpiTimeClk2Cs", EnumPropertyType.NormalAndOverwrite, new[] {
			                                                                 @"/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiTimeClk2Cs"
																					}),new ContainerPropertyInformation("SpiDeviceModuleAssignment", EnumPropertyType.NormalAndReadOnly, new[] {
			                                                                 @"/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice/SpiDeviceModuleAssignment"
																					})			                           };
	    #region IModuleContainer Member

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
            set { base.Description = value; }
            get { return base.Description; }
        }

        #endregion
	}
}
