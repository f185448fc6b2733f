using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Reflection;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
	/// <summary>
    ///All data needed to configure one SPI-Job, amongst others the connection between the internal SPI unit and the special settings for an external device is done.
	/// </summary>
	[UUIDAttribute("DSECUC:c0375bb5-a44c-4e49-9c1f-9fe3e85ad5cd")]
	[ShortNameAttribute("SpiJob")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("")]
	[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiJob")]
	[Category("SpiJob")]
	[Description("All data needed to configure one SPI-Job, amongst others the connection between the internal SPI unit and the special settings for an external device is done.")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.CONTAINER)]
	[System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class SpiJob: ContainerBase, ISpiJob
	{
		#region private parameter member fields
		private Parameter<EnumSpiHwUnitSynchronous?> _SpiHwUnitSynchronous;
		private Parameter<string> _SpiJobEndNotification;
		private Parameter<long> _SpiJobId;
		private Parameter<long> _SpiJobPriority;
		private Parameter<string> _SpiDeviceAssignment;
		#endregion
		#region private container member fields
		private Containers<SpiChannelList, ISpiChannelList> _SpiChannelList;
		#endregion
		#region parameter get/set properties
		/// <summary>
        ///If SpiHwUnitSynchronous is set to SYNCHRONOUS, the SpiJob uses its containing SpiDriver in a synchronous manner. If it is set to ASYNCHRONOUS, it uses the driver in an asynchronous way. If the parameter is not set, the SpiChannel uses the driver also in an asynchronous way.
		/// </summary>
		[Category("SpiJob")]
		[Description("If SpiHwUnitSynchronous is set to SYNCHRONOUS, the SpiJob uses its containing SpiDriver in a synchronous manner. If it is set to ASYNCHRONOUS, it uses the driver in an asynchronous way. If the parameter is not set, the SpiChannel uses the driver also in an asynchronous way.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiHwUnitSynchronous")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
		[PropertyType(EnumPropertyType.Parameter)]
		public EnumSpiHwUnitSynchronous? SpiHwUnitSynchronous
		{
			get
			{
				return _SpiHwUnitSynchronous.GetValue();
			}
			set
			{
				_SpiHwUnitSynchronous.SetValue(value);
			}
		}
		/// <summary>
        ///This parameter is a reference to a notification function.
		/// </summary>
		[Category("SpiJob")]
		[Description("This parameter is a reference to a notification function.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobEndNotification")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.FUNCTION_NAME)]
		[PropertyType(EnumPropertyType.Parameter)]
		public string SpiJobEndNotification
		{
			get
			{
				return _SpiJobEndNotification.GetValue();
			}
			set
			{
				_SpiJobEndNotification.SetValue(value);
			}
		}
		/// <summary>
        ///SPI Job ID, used as parameter in SPI API functions.
		/// </summary>
		[Category("SpiJob")]
		[Description("SPI Job ID, used as parameter in SPI API functions.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobId")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("65535")]
		[SymbolicNameValueAttribute(true)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.Parameter)]
		public long SpiJobId
		{
			get
			{
				return _SpiJobId.GetValue();
			}
			set
			{
				_SpiJobId.SetValue(value);
			}
		}
		/// <summary>
        ///Priority set accordingly to SPI093: 0, lowest, 3, highest priority
		/// </summary>
		[Category("SpiJob")]
		[Description("Priority set accordingly to SPI093: 0, lowest, 3, highest priority")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobPriority")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("3")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.Parameter)]
		public long SpiJobPriority
		{
			get
			{
				return _SpiJobPriority.GetValue();
			}
			set
			{
				_SpiJobPriority.SetValue(value);
			}
		}

		/// <summary>
        ///Reference to the external device used by this job
		/// </summary>
		[Category("SpiJob")]
		[Description("Reference to the external device used by this job")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiDeviceAssignment")]
		[ParameterTypeAttribute(EnumParameterType.INSTANCE_REFERENCE)]
		[PropertyType(EnumPropertyType.ExternalReference)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiExternalDevice", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string SpiDeviceAssignment
		{
			get
			{
				return _SpiDeviceAssignment.GetValue();
			}
			set
			{
				_SpiDeviceAssignment.SetValue(value);
			}
		}

		#endregion
		#region container get properties
		/// <summary>
        ///References to SPI channels and their order within the Job.
		/// </summary>
		[UUIDAttribute("DSECUC:2a31793f-5049-409b-892f-c0d60dabe294")]
		[ShortNameAttribute("SpiChannelList")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList")]
		[Category("SpiChannelList")]
		[Description("References to SPI channels and their order within the Job.")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public IContainers<ISpiChannelList> SpiChannelList
		{
			get
			{
				return _SpiChannelList;
			}
		}

		#endregion
		private void _init()
		{
			_SpiHwUnitSynchronous = new Parameter<EnumSpiHwUnitSynchronous?>(this, "SpiHwUnitSynchronous");
			_SpiJobEndNotification = new Parameter<string>(this, "SpiJobEndNotification");
			_SpiJobId = new Parameter<long>(this, "SpiJobId");
			_SpiJobPriority = new Parameter<long>(this, "SpiJobPriority");
			_SpiDeviceAssignment = new Parameter<string>(this, "SpiDeviceAssignment");
			_SpiChannelList = new Containers<SpiChannelList, ISpiChannelList>(this, false);
		}

		#region constructors
		public SpiJob()
		{
			_init();
		}
		public SpiJob(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init();
		}
		#endregion
		/// <summary>
		/// Gets a specials list of all properties (parameters and containers).
		/// alwas prefer this method instead of using ".GetType().GetProperties()"
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("SpiHwUnitSynchronous", EnumPropertyType.Parameter, new []{
				"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiHwUnitSynchronous"}),
			new ContainerPropertyInformation("SpiJobEndNotification", EnumPropertyType.Parameter, new []{
				"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobEndNotification"}),
			new ContainerPropertyInformation("SpiJobId", EnumPropertyType.Parameter, new []{
				"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobId"}),
			new ContainerPropertyInformation("SpiJobPriority", EnumPropertyType.Parameter, new []{
				"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobPriority"}),

			new ContainerPropertyInformation("SpiDeviceAssignment", EnumPropertyType.ExternalReference, new []{"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiDeviceAssignment"}),
			new ContainerPropertyInformation("SpiChannelList", EnumPropertyType.Container, new []{
				"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList"}),
		};
        void IModuleContainer.SetName(string name) { base.SetName(name); }

		bool IModuleContainer.CheckSetName(string name) { return base.CheckSetName(name); }

		string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }

		string IModuleContainer.Description { get { return base.Description; } set { base.Description = value;} }
	}
}
