using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	/// <summary>
	/// This container contains the configuration parameters and sub containers
	/// of the AUTOSAR Spi module.
	//</summary>
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("SpiDriver")]
	[System.ComponentModel.Description("This container contains the configuration parameters and sub containers of the AUTOSAR Spi module.")]
	[UUIDAttribute("DSECUC:bcc02135-bb86-41c7-a7c6-af0b94e677a6")]
	[ShortNameAttribute("SpiDriver")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("1")]
	[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver")]
	[System.ComponentModel.Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.ParameterContainer)]
	public class SpiDriver : ContainerBase, ISpiDriver
	{
		public SpiDriver():
			base()
		{
			_init();
		}

		public SpiDriver(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name):
			base(parent, name)
		{
			_init();
		}

		static ContainerPropertyInformation[] propertyInformation = 
		{
			new ContainerPropertyInformation("SpiMaxChannel", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiMaxChannel"}),
			new ContainerPropertyInformation("SpiMaxJob", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiMaxJob"}),
			new ContainerPropertyInformation("SpiMaxSequence", EnumPropertyType.Parameter, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiMaxSequence"}),
			new ContainerPropertyInformation("SpiChannel", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiChannel"}),
			new ContainerPropertyInformation("SpiExternalDevice", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice"}),
			new ContainerPropertyInformation("SpiJob", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiJob"}),
			new ContainerPropertyInformation("SpiSequence", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiSequence"}),
			new ContainerPropertyInformation("SpiIntervention", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Spi/SpiDriver/SpiIntervention"})
		};

		private Parameter<long?> _SpiMaxChannel;
		/// <summary>
		/// This parameter contains the number of Channels configured. It will be gathered
		/// by tools during the configuration stage.
		//</summary>
		[System.ComponentModel.Category("SpiDriver")]
		[System.ComponentModel.Description("This parameter contains the number of Channels configured. It will be gathered by tools during the configuration stage.")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiMaxChannel")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Integer)]
		[PropertyTypeAttribute(EnumPropertyType.Parameter)]
		public long? SpiMaxChannel
		{
			get { return _SpiMaxChannel.GetValue(); }
			set { _SpiMaxChannel.SetValue(value); }
		}
		private Parameter<long?> _SpiMaxJob;
		/// <summary>
		/// Total number of Jobs configured.
		//</summary>
		[System.ComponentModel.Category("SpiDriver")]
		[System.ComponentModel.Description("Total number of Jobs configured.")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiMaxJob")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("65535")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Integer)]
		[PropertyTypeAttribute(EnumPropertyType.Parameter)]
		public long? SpiMaxJob
		{
			get { return _SpiMaxJob.GetValue(); }
			set { _SpiMaxJob.SetValue(value); }
		}
		private Parameter<long?> _SpiMaxSequence;
		/// <summary>
		/// Total number of Sequences configured.
		//</summary>
		[System.ComponentModel.Category("SpiDriver")]
		[System.ComponentModel.Description("Total number of Sequences configured.")]
		[System.ComponentModel.DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiMaxSequence")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.Integer)]
		[PropertyTypeAttribute(EnumPropertyType.Parameter)]
		public long? SpiMaxSequence
		{
			get { return _SpiMaxSequence.GetValue(); }
			set { _SpiMaxSequence.SetValue(value); }
		}
		private Containers<SpiChannel, ISpiChannel> _SpiChannel;
		/// <summary>
		/// All data needed to configure one SPI-channel
		//</summary>
		[System.ComponentModel.Category("SpiChannel")]
		[System.ComponentModel.Description("All data needed to configure one SPI-channel")]
		[UUIDAttribute("DSECUC:e1b6a58a-28ec-4b6f-967a-b1a7e7351c3f")]
		[ShortNameAttribute("SpiChannel")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("*")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiChannel")]
		[System.ComponentModel.Browsable(false)]
		[PropertyTypeAttribute(EnumPropertyType.Container)]
		public IContainers<ISpiChannel> SpiChannel
		{
			get { return _SpiChannel; }
		}
		private Containers<SpiExternalDevice, ISpiExternalDevice> _SpiExternalDevice;
		/// <summary>
		/// The communication settings of an external device.
		/// Closely linked to SpiJob.
		//</summary>
		[System.ComponentModel.Category("SpiExternalDevice")]
		[System.ComponentModel.Description("The communication settings of an external device. Closely linked to SpiJob.")]
		[UUIDAttribute("DSECUC:9ee6b0f8-43f3-4ecd-adcf-fe406463632c")]
		[ShortNameAttribute("SpiExternalDevice")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("*")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiExternalDevice")]
		[System.ComponentModel.Browsable(false)]
		[PropertyTypeAttribute(EnumPropertyType.Container)]
		public IContainers<ISpiExternalDevice> SpiExternalDevice
		{
			get { return _SpiExternalDevice; }
		}
		private Containers<SpiJob, ISpiJob> _SpiJob;
		/// <summary>
		/// All data needed to configure one SPI-Job, amongst others the
		/// connection between the internal SPI unit and the special settings for an
		/// external device is done.
		//</summary>
		[System.ComponentModel.Category("SpiJob")]
		[System.ComponentModel.Description("All data needed to configure one SPI-Job, amongst others the connection between the internal SPI unit and the special settings for an external device is done.")]
		[UUIDAttribute("DSECUC:c0375bb5-a44c-4e49-9c1f-9fe3e85ad5cd")]
		[ShortNameAttribute("SpiJob")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("*")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiJob")]
		[System.ComponentModel.Browsable(false)]
		[PropertyTypeAttribute(EnumPropertyType.Container)]
		public IContainers<ISpiJob> SpiJob
		{
			get { return _SpiJob; }
		}
		private Containers<SpiSequence, ISpiSequence> _SpiSequence;
		/// <summary>
		/// All data needed to configure one SPI-sequence
		//</summary>
		[System.ComponentModel.Category("SpiSequence")]
		[System.ComponentModel.Description("All data needed to configure one SPI-sequence")]
		[UUIDAttribute("DSECUC:29435041-8afd-4bec-b773-0e300b570fa8")]
		[ShortNameAttribute("SpiSequence")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("*")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiSequence")]
		[System.ComponentModel.Browsable(false)]
		[PropertyTypeAttribute(EnumPropertyType.Container)]
		public IContainers<ISpiSequence> SpiSequence
		{
			get { return _SpiSequence; }
		}
		private Containers<SpiIntervention, ISpiIntervention> _SpiIntervention;
		/// <summary>
		/// All data needed to configure Spi Intervention
		//</summary>
		[System.ComponentModel.Category("SpiIntervention")]
		[System.ComponentModel.Description("All data needed to configure Spi Intervention")]
		[UUIDAttribute("")]
		[ShortNameAttribute("SpiIntervention")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("*")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiIntervention")]
		[System.ComponentModel.Browsable(false)]
		[PropertyTypeAttribute(EnumPropertyType.Container)]
		public IContainers<ISpiIntervention> SpiIntervention
		{
			get { return _SpiIntervention; }
		}

		private void _init()
		{
			_SpiMaxChannel = new Parameter<long?>(this, "SpiMaxChannel");
			_SpiMaxJob = new Parameter<long?>(this, "SpiMaxJob");
			_SpiMaxSequence = new Parameter<long?>(this, "SpiMaxSequence");
			_SpiChannel = new Containers<SpiChannel, ISpiChannel>(this, false);
			_SpiExternalDevice = new Containers<SpiExternalDevice, ISpiExternalDevice>(this, false);
			_SpiJob = new Containers<SpiJob, ISpiJob>(this, false);
			_SpiSequence = new Containers<SpiSequence, ISpiSequence>(this, false);
			_SpiIntervention = new Containers<SpiIntervention, ISpiIntervention>(this, false);
		}

		/// <inheritDoc>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		#region Module members
		#region IModuleContainer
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
			set { base.Description = value; }
		}
		#endregion IModuleContainer
		#endregion Module members

	}
}
