using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
	/// <summary>
	/// All data needed to configure one SPI-Job, amongst others the connection between the internal SPI unit and the special settings for an external device is done.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("SpiJob")]
	[System.ComponentModel.DescriptionAttribute("All data needed to configure one SPI-Job, amongst others the connection between the int" +
		"ernal SPI unit and the special settings for an external device is done.")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c0375bb5-a44c-4e49-9c1f-9fe3e85ad5cd")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiJob")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiJob")]
	[System.ComponentModel.BrowsableAttribute(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Unspecified)]
	public class SpiJob : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ISpiJob
	{
		Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumSpiHwUnitSynchronous?> _SpiHwUnitSynchronous;
		Parameter<string> _SpiJobEndNotification;
		Parameter<long> _SpiJobId;
		Parameter<long> _SpiJobPriority;

		Parameter<string> _SpiDeviceAssignment;

		Containers<SpiChannelList, ISpiChannelList> _SpiChannelList;

		/// <summary>
		/// Standard constructor
		/// </summary>
		public SpiJob() : 
				base()
		{
			_init();
		}
		/// <summary>
		/// Constructor of SpiJob.
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="name"></param>
		public SpiJob(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
				base(parent, name)
		{
			_init();
		}

		/// <summary>
		/// If SpiHwUnitSynchronous is set to SYNCHRONOUS, the SpiJob uses its containing SpiDriver in a synchronous manner. If it is set to ASYNCHRONOUS, it uses the driver in an asynchronous way. If the parameter is not set, the SpiChannel uses the driver also in an asynchronous way.
		/// </summary>
		[System.ComponentModel.Category("SpiJob")]
		[System.ComponentModel.Description("If SpiHwUnitSynchronous is set to SYNCHRONOUS, the SpiJob uses its containing SpiD" +
			"river in a synchronous manner. If it is set to ASYNCHRONOUS, it uses the driver" +
			" in an asynchronous way. If the parameter is not set, the SpiChannel uses the dr" +
			"iver also in an asynchronous way.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiHwUnitSynchronous")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
		public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumSpiHwUnitSynchronous? SpiHwUnitSynchronous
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
		/// This parameter is a reference to a notification function.
		/// </summary>
		[System.ComponentModel.Category("SpiJob")]
		[System.ComponentModel.Description("This parameter is a reference to a notification function.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobEndNotification")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.StringType)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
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
		/// SPI Job ID, used as parameter in SPI API functions.
		/// </summary>
		[System.ComponentModel.Category("SpiJob")]
		[System.ComponentModel.Description("SPI Job ID, used as parameter in SPI API functions.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobId")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("65535")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(true)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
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
		/// Priority set accordingly to SPI093: 0, lowest, 3, highest priority
		/// </summary>
		[System.ComponentModel.Category("SpiJob")]
		[System.ComponentModel.Description("Priority set accordingly to SPI093: 0, lowest, 3, highest priority")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobPriority")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("3")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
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
		/// Reference to the external device used by this job
		/// </summary>
		[System.ComponentModel.Category("SpiJob")]
		[System.ComponentModel.Description("Reference to the external device used by this job")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiDeviceAssignment")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
		[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiExternalDevice", "ECUC-PARAM-CONF-CONTAINER-DEF")]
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

		/// <summary>
		/// References to SPI channels and their order within the Job.
		/// </summary>
		[System.ComponentModel.Category("SpiChannelList")]
		[System.ComponentModel.Description("References to SPI channels and their order within the Job.")]
		[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:2a31793f-5049-409b-892f-c0d60dabe294")]
		[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiChannelList")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList")]
		[System.ComponentModel.BrowsableAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.AggregatedObject)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ISpiChannelList> SpiChannelList
		{
			get
			{
				return _SpiChannelList;
			}
		}

		private void _init()
		{
			_SpiHwUnitSynchronous = new Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.EnumSpiHwUnitSynchronous?>(this, "SpiHwUnitSynchronous");
			_SpiJobEndNotification = new Parameter<string>(this, "SpiJobEndNotification");
			_SpiJobId = new Parameter<long>(this, "SpiJobId");
			_SpiJobPriority = new Parameter<long>(this, "SpiJobPriority");
			_SpiDeviceAssignment = new Parameter<string>(this, "SpiDeviceAssignment");
			_SpiChannelList = new Containers<SpiChannelList, ISpiChannelList>(this, false);
		}

		public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
		{
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiHwUnitSynchronous", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property,  new string[]{
						"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiHwUnitSynchronous"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiJobEndNotification", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property,  new string[]{
						"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobEndNotification"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiJobId", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property,  new string[]{
						"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobId"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiJobPriority", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property,  new string[]{
						"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiJobPriority"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiDeviceAssignment", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference,  new string[]{
						"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiDeviceAssignment"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiChannelList", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.AggregatedObject,  new string[]{
						"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList"})
		};
		#region Interface implementations

		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		
		bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}
	
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
		#endregion Interface implementations
	}

	/// <summary>
	/// References to SPI channels and their order within the Job.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[System.ComponentModel.Category("SpiChannelList")]
	[System.ComponentModel.Description("References to SPI channels and their order within the Job.")]
	[torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:2a31793f-5049-409b-892f-c0d60dabe294")]
	[torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("SpiChannelList")]
	[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
	[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
	[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList")]
	[System.ComponentModel.BrowsableAttribute(false)]
	[torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Unspecified)]
	public class SpiChannelList : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.ISpiChannelList
	{
		Parameter<long> _SpiChannelIndex;
		Parameter<string> _SpiChannelAssignment;


		/// <summary>
		/// Standard constructor
		/// </summary>
		public SpiChannelList() : 
				base()
		{
			_init();
		}
		/// <summary>
		/// Constructor of SpiChannelList.
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="name"></param>
		public SpiChannelList(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
				base(parent, name)
		{
			_init();
		}

		/// <summary>
		/// This parameter specifies the order of Channels within the Job.
		/// </summary>
		[System.ComponentModel.Category("SpiChannelList")]
		[System.ComponentModel.Description("This parameter specifies the order of Channels within the Job.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelIndex")]
		[torneTec.CmnEcuConfigBaseServices.MinValueAttribute("0")]
		[torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("255")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property)]
		public long SpiChannelIndex
		{
			get
			{
				return _SpiChannelIndex.GetValue();
			}
			set
			{
				_SpiChannelIndex.SetValue(value);
			}
		}
		/// <summary>
		/// A job reference to a SPI channel.
		/// </summary>
		[System.ComponentModel.Category("SpiChannelList")]
		[System.ComponentModel.Description("A job reference to a SPI channel.")]
		[System.ComponentModel.DefaultValueAttribute("")]
		[torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelAssignment")]
		[torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
		[torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference)]
		[torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/Spi/SpiDriver/SpiChannel", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string SpiChannelAssignment
		{
			get
			{
				return _SpiChannelAssignment.GetValue();
			}
			set
			{
				_SpiChannelAssignment.SetValue(value);
			}
		}

		private void _init()
		{
			_SpiChannelIndex = new Parameter<long>(this, "SpiChannelIndex");
			_SpiChannelAssignment = new Parameter<string>(this, "SpiChannelAssignment");
		}

		public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
		{
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiChannelIndex", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Property,  new string[]{
						"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelIndex"}),
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiChannelAssignment", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Reference,  new string[]{
						"/torneTec_Sim/Spi/SpiDriver/SpiJob/SpiChannelList/SpiChannelAssignment"})
		};
		#region Interface implementations

		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		
		bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
		{
			get
			{
				return base.DefinitionReference;
			}
		}
	
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
		#endregion Interface implementations
	}
}
