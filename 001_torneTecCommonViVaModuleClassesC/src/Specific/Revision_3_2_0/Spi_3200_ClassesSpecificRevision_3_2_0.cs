using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.CmnEcuConfigBaseServices;
using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{

	// class SpiDemEventParameterRefs
	/// <summary/>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("SpiDemEventParameterRefs")]
	[Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
	[Browsable(false)]
	[UUID("DSECUC:9f0397e0-3cb6-470a-87df-31923cf19f0d")]
	[ShortName("SpiDemEventParameterRefs")]
	[LowerMultiplicity("0")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Spi/SpiDemEventParameterRefs")]
	[ContainerType(EnumContainerType.ConfigParameter)]

	public class SpiDemEventParameterRefs :
		ContainerBase,
		Interfaces.Specific.Revision_3_2_0.ISpiDemEventParameterRefs
	{
		/// <summary>
		/// Constructor for SpiDemEventParameterRefs
		/// </summary>
		public SpiDemEventParameterRefs() { _init(); }

		/// <summary>
		/// Constructor for SpiDemEventParameterRefs
		/// </summary>
		/// <param name="parent">Parent container</param>
		/// <param name="name">Short name of the container</param>
		public SpiDemEventParameterRefs(IContainerHome parent, string name) : base(parent, name) { _init(); }


		#region Properties

		/// <summary>
		/// Reference to configured DEM event to report Hardware failure. If the reference is not configured the error shall not be reported.
		/// Origin: AUTOSAR_ECUC
		/// Lower multiplicity: 0
		/// Upper multiplicity: 1
		/// Definition reference: /torneTec_Sim/Spi/SpiDemEventParameterRefs/SPI_E_HARDWARE_ERROR
		/// Symbolic value: empty string
		/// Value range: 
		/// </summary>
		[Category("SpiDemEventParameterRefs")]
		[Description("Reference to configured DEM event to report Hardware failure. If the reference is not configured the error shall not be reported.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDemEventParameterRefs/SPI_E_HARDWARE_ERROR")]
		[ParameterType(EnumParameterType.ConfigReference)]
		[PropertyType(EnumPropertyType.Value)]
		[DestinationRef("/AUTOSAR/EcucDefs/Dem/DemConfigSet/DemEventParameter", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string SPI_E_HARDWARE_ERROR
		{
			get { return _SPI_E_HARDWARE_ERROR.GetValue(); }
			set { _SPI_E_HARDWARE_ERROR.SetValue(value); }
		}
		private Parameter<string> _SPI_E_HARDWARE_ERROR;

		#endregion	// Properties

		private void _init()
		{
			_SPI_E_HARDWARE_ERROR = new Parameter<string>(this, "SPI_E_HARDWARE_ERROR");
		}

		/// <summary></summary>
		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{ return propertyInformation; }

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("SPI_E_HARDWARE_ERROR", EnumPropertyType.Value, new string[] { "/torneTec_Sim/Spi/SpiDemEventParameterRefs/SPI_E_HARDWARE_ERROR" }),
		};

		#region IModuleContainer members

		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }

		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}
		#endregion
	}

	// class SpiDriver
	/// <summary/>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("SpiDriver")]
	[Description("This container contains the configuration parameters and sub containers of the AUTOSAR Spi module.")]
	[Browsable(false)]
	[UUID("DSECUC:bcc02135-bb86-41c7-a7c6-af0b94e677a6")]
	[ShortName("SpiDriver")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Spi/SpiDriver")]
	[ContainerType(EnumContainerType.ConfigParameter)]

	public class SpiDriver :
		ContainerBase,
		Interfaces.Specific.Revision_3_2_0.ISpiDriver
	{
		/// <summary>
		/// Constructor for SpiDriver
		/// </summary>
		public SpiDriver() { _init(); }

		/// <summary>
		/// Constructor for SpiDriver
		/// </summary>
		/// <param name="parent">Parent container</param>
		/// <param name="name">Short name of the container</param>
		public SpiDriver(IContainerHome parent, string name) : base(parent, name) { _init(); }


		#region Properties

		/// <summary>
		/// This parameter contains the number of Channels configured. It will be gathered by tools during the configuration stage.
		/// Origin: AUTOSAR_ECUC
		/// Lower multiplicity: 0
		/// Upper multiplicity: 1
		/// Definition reference: /torneTec_Sim/Spi/SpiDriver/SpiMaxChannel
		/// Symbolic value: empty string
		/// Value range: [0..255]
		/// </summary>
		[Category("SpiDriver")]
		[Description("This parameter contains the number of Channels configured. It will be gathered by tools during the configuration stage.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiMaxChannel")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Default)]
		public Nullable<long> SpiMaxChannel
		{
			get { return _SpiMaxChannel.GetValue(); }
			set { _SpiMaxChannel.SetValue(value); }
		}
		private Parameter<Nullable<long>> _SpiMaxChannel;

		/// <summary>
		/// Total number of Jobs configured.
		/// Origin: AUTOSAR_ECUC
		/// Lower multiplicity: 0
		/// Upper multiplicity: 1
		/// Definition reference: /torneTec_Sim/Spi/SpiDriver/SpiMaxJob
		/// Symbolic value: empty string
		/// Value range: [0..65535]
		/// </summary>
		[Category("SpiDriver")]
		[Description("Total number of Jobs configured.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiMaxJob")]
		[MinValue("0")]
		[MaxValue("65535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Default)]
		public Nullable<long> SpiMaxJob
		{
			get { return _SpiMaxJob.GetValue(); }
			set { _SpiMaxJob.SetValue(value); }
		}
		private Parameter<Nullable<long>> _SpiMaxJob;

		/// <summary>
		/// Total number of Sequences configured.
		/// Origin: AUTOSAR_ECUC
		/// Lower multiplicity: 0
		/// Upper multiplicity: 1
		/// Definition reference: /torneTec_Sim/Spi/SpiDriver/SpiMaxSequence
		/// Symbolic value: empty string
		/// Value range: [0..255]
		/// </summary>
		[Category("SpiDriver")]
		[Description("Total number of Sequences configured.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiMaxSequence")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Default)]
		public Nullable<long> SpiMaxSequence
		{
			get { return _SpiMaxSequence.GetValue(); }
			set { _SpiMaxSequence.SetValue(value); }
		}
		private Parameter<Nullable<long>> _SpiMaxSequence;

		/// <summary>
		/// All data needed to configure one SPI-channel
		/// </summary>
		[Category("SpiChannel")]
		[Description("All data needed to configure one SPI-channel")]
		[Browsable(false)]
		[UUID("DSECUC:e1b6a58a-28ec-4b6f-967a-b1a7e7351c3f")]
		[ShortName("SpiChannel")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiChannel")]
		[PropertyType(EnumPropertyType.Reference)]

		public IContainers<Interfaces.Specific.Revision_3_2_0.ISpiChannel> SpiChannel
		{
			get { return _SpiChannel; }
		}
		private Containers<SpiChannel, Interfaces.Specific.Revision_3_2_0.ISpiChannel> _SpiChannel;

		/// <summary>
		/// The communication settings of an external device. Closely linked to SpiJob.
		/// </summary>
		[Category("SpiExternalDevice")]
		[Description("The communication settings of an external device. Closely linked to SpiJob.")]
		[Browsable(false)]
		[UUID("DSECUC:9ee6b0f8-43f3-4ecd-adcf-fe406463632c")]
		[ShortName("SpiExternalDevice")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice")]
		[PropertyType(EnumPropertyType.Reference)]

		public IContainers<Interfaces.Specific.Revision_3_2_0.ISpiExternalDevice> SpiExternalDevice
		{
			get { return _SpiExternalDevice; }
		}
		private Containers<SpiExternalDevice, Interfaces.Specific.Revision_3_2_0.ISpiExternalDevice> _SpiExternalDevice;

		/// <summary>
		/// All data needed to configure one SPI-Job, amongst others the connection between the internal SPI unit and the special settings for an external device is done.
		/// </summary>
		[Category("SpiJob")]
		[Description("All data needed to configure one SPI-Job, amongst others the connection between the internal SPI unit and the special settings for an external device is done.")]
		[Browsable(false)]
		[UUID("DSECUC:c0375bb5-a44c-4e49-9c1f-9fe3e85ad5cd")]
		[ShortName("SpiJob")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiJob")]
		[PropertyType(EnumPropertyType.Reference)]

		public IContainers<Interfaces.Specific.Revision_3_2_0.ISpiJob> SpiJob
		{
			get { return _SpiJob; }
		}
		private Containers<SpiJob, Interfaces.Specific.Revision_3_2_0.ISpiJob> _SpiJob;

		/// <summary>
		/// All data needed to configure one SPI-sequence
		/// </summary>
		[Category("SpiSequence")]
		[Description("All data needed to configure one SPI-sequence")]
		[Browsable(false)]
		[UUID("DSECUC:29435041-8afd-4bec-b773-0e300b570fa8")]
		[ShortName("SpiSequence")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiSequence")]
		[PropertyType(EnumPropertyType.Reference)]

		public IContainers<Interfaces.Specific.Revision_3_2_0.ISpiSequence> SpiSequence
		{
			get { return _SpiSequence; }
		}
		private Containers<SpiSequence, Interfaces.Specific.Revision_3_2_0.ISpiSequence> _SpiSequence;

		/// <summary>
		/// All data needed to configure Spi Intervention
		/// </summary>
		[Category("SpiIntervention")]
		[Description("All data needed to configure Spi Intervention")]
		[Browsable(false)]
		[UUID("")]
		[ShortName("SpiIntervention")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiDriver/SpiIntervention")]
		[PropertyType(EnumPropertyType.Reference)]

		public IContainers<Interfaces.Specific.Revision_3_2_0.ISpiIntervention> SpiIntervention
		{
			get { return _SpiIntervention; }
		}
		private Containers<SpiIntervention, Interfaces.Specific.Revision_3_2_0.ISpiIntervention> _SpiIntervention;

		#endregion	// Properties

		private void _init()
		{
			_SpiMaxChannel = new Parameter<Nullable<long>>(this, "SpiMaxChannel");
			_SpiMaxJob = new Parameter<Nullable<long>>(this, "SpiMaxJob");
			_SpiMaxSequence = new Parameter<Nullable<long>>(this, "SpiMaxSequence");
			_SpiChannel = new Containers<SpiChannel, Interfaces.Specific.Revision_3_2_0.ISpiChannel>(this, false);
			_SpiExternalDevice = new Containers<SpiExternalDevice, Interfaces.Specific.Revision_3_2_0.ISpiExternalDevice>(this, false);
			_SpiJob = new Containers<SpiJob, Interfaces.Specific.Revision_3_2_0.ISpiJob>(this, false);
			_SpiSequence = new Containers<SpiSequence, Interfaces.Specific.Revision_3_2_0.ISpiSequence>(this, false);
			_SpiIntervention = new Containers<SpiIntervention, Interfaces.Specific.Revision_3_2_0.ISpiIntervention>(this, false);
		}

		/// <summary></summary>
		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{ return propertyInformation; }

		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("SpiMaxChannel", EnumPropertyType.Default, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiMaxChannel" }),
			new ContainerPropertyInformation("SpiMaxJob", EnumPropertyType.Default, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiMaxJob" }),
			new ContainerPropertyInformation("SpiMaxSequence", EnumPropertyType.Default, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiMaxSequence" }),
			new ContainerPropertyInformation("SpiChannel", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiChannel" }),
			new ContainerPropertyInformation("SpiExternalDevice", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice" }),
			new ContainerPropertyInformation("SpiJob", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiJob" }),
			new ContainerPropertyInformation("SpiSequence", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiSequence" }),
			new ContainerPropertyInformation("SpiIntervention", EnumPropertyType.Reference, new string[] { "/torneTec_Sim/Spi/SpiDriver/SpiIntervention" }),
		};

		#region IModuleContainer members

		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }

		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}
		#endregion
	}
}
