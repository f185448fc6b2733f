namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

	///<summary>
	///General configuration settings for SPI-Handler
	///</summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Category("SpiGeneral")]
	[Description("General configuration settings for SPI-Handler")]
	[UUID("DSECUC:c5c72683-2665-4856-8376-1b9bc7f9141f")]
	[ShortName("SpiGeneral")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Spi/SpiGeneral")]
	[Browsable(false)]
	[ContainerTypeAttribute(EnumContainerType.Fibex)]
	public class SpiGeneral : ContainerBase, ISpiGeneral
	{
		#region fields
		/// <summary>
		/// Storage field for property <see cref="SpiCancelApi"/>
		/// </summary>
		private Parameter<bool> _SpiCancelApi;
		/// <summary>
		/// Storage field for property <see cref="SpiChannelBuffersAllowed"/>
		/// </summary>
		private Parameter<long> _SpiChannelBuffersAllowed;
		/// <summary>
		/// Storage field for property <see cref="SpiDevErrorDetect"/>
		/// </summary>
		private Parameter<bool> _SpiDevErrorDetect;
		/// <summary>
		/// Storage field for property <see cref="SpiHwStatusApi"/>
		/// </summary>
		private Parameter<bool> _SpiHwStatusApi;
		/// <summary>
		/// Storage field for property <see cref="SpiInterruptibleSeqAllowed"/>
		/// </summary>
		private Parameter<bool> _SpiInterruptibleSeqAllowed;
		/// <summary>
		/// Storage field for property <see cref="SpiLevelDelivered"/>
		/// </summary>
		private Parameter<long> _SpiLevelDelivered;
		/// <summary>
		/// Storage field for property <see cref="SpiMainFunctionPeriod"/>
		/// </summary>
		private Parameter<double?> _SpiMainFunctionPeriod;
		/// <summary>
		/// Storage field for property <see cref="SpiSupportConcurrentSyncTransmit"/>
		/// </summary>
		private Parameter<bool> _SpiSupportConcurrentSyncTransmit;
		/// <summary>
		/// Storage field for property <see cref="SpiUserCallbackHeaderFile"/>
		/// </summary>
		private Parameters<string> _SpiUserCallbackHeaderFile;
		/// <summary>
		/// Storage field for property <see cref="SpiVersionInfoApi"/>
		/// </summary>
		private Parameter<bool> _SpiVersionInfoApi;
		#endregion

		#region constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public SpiGeneral()
		{
			_init();
		}

		/// <summary>
		/// Constructor that takes parent container as input
		/// </summary>
		public SpiGeneral(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		#endregion

		#region properties
		/// <shortdesc>
		/// Switches the Spi_Cancel function ON or OFF.
		/// </shortdesc>
		[Category("SpiGeneral")]
		[Description("Switches the Spi_Cancel function ON or OFF.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiGeneral/SpiCancelApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUC_BOOLEAN)]
		[PropertyType(EnumPropertyType.Normal)]
		public bool SpiCancelApi
		{
			get {return _SpiCancelApi.GetValue();}
			set {_SpiCancelApi.SetValue(value);}
		}
		/// <shortdesc>
		/// Selects the SPI Handler/Driver Channel Buffers usage allowed and
		/// </shortdesc>
		[Category("SpiGeneral")]
		[Description("Selects the SPI Handler/Driver Channel Buffers usage allowed and")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiGeneral/SpiChannelBuffersAllowed")]
		[MinValue("0")]
		[MaxValue("2")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUC_INTEGER_PARAM)]
		[PropertyType(EnumPropertyType.Normal)]
		public long SpiChannelBuffersAllowed
		{
			get {return _SpiChannelBuffersAllowed.GetValue();}
			set {_SpiChannelBuffersAllowed.SetValue(value);}
		}
		/// <shortdesc>
		/// Switches the development error detection and notification on or off.
		/// </shortdesc>
		[Category("SpiGeneral")]
		[Description("Switches the development error detection and notification on or off.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiGeneral/SpiDevErrorDetect")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUC_BOOLEAN)]
		[PropertyType(EnumPropertyType.Normal)]
		public bool SpiDevErrorDetect
		{
			get {return _SpiDevErrorDetect.GetValue();}
			set {_SpiDevErrorDetect.SetValue(value);}
		}
		/// <shortdesc>
		/// Switches the Spi_GetHWUnitStatus function ON or OFF.
		/// </shortdesc>
		[Category("SpiGeneral")]
		[Description("Switches the Spi_GetHWUnitStatus function ON or OFF.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiGeneral/SpiHwStatusApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUC_BOOLEAN)]
		[PropertyType(EnumPropertyType.Normal)]
		public bool SpiHwStatusApi
		{
			get {return _SpiHwStatusApi.GetValue();}
			set {_SpiHwStatusApi.SetValue(value);}
		}
		/// <shortdesc>
		/// Switches the Interruptible Sequences handling functionality ON or OFF.
		/// </shortdesc>
		[Category("SpiGeneral")]
		[Description("Switches the Interruptible Sequences handling functionality ON or OFF.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiGeneral/SpiInterruptibleSeqAllowed")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUC_BOOLEAN)]
		[PropertyType(EnumPropertyType.Normal)]
		public bool SpiInterruptibleSeqAllowed
		{
			get {return _SpiInterruptibleSeqAllowed.GetValue();}
			set {_SpiInterruptibleSeqAllowed.SetValue(value);}
		}
		/// <shortdesc>
		/// Selects the SPI Handler/Driver level of scalable functionality that is
		/// </shortdesc>
		[Category("SpiGeneral")]
		[Description("Selects the SPI Handler/Driver level of scalable functionality that is")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiGeneral/SpiLevelDelivered")]
		[MinValue("0")]
		[MaxValue("2")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUC_INTEGER_PARAM)]
		[PropertyType(EnumPropertyType.Normal)]
		public long SpiLevelDelivered
		{
			get {return _SpiLevelDelivered.GetValue();}
			set {_SpiLevelDelivered.SetValue(value);}
		}
		/// <shortdesc>
		/// This parameter defines the cycle time of the function Spi_MainFunction_Handling
		/// </shortdesc>
		[Category("SpiGeneral")]
		[Description("This parameter defines the cycle time of the function Spi_MainFunction_Handling in seconds. The parameter is not used by the driver it self, but it is used by upper layer.")]
		[DefaultValue("0.01")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiGeneral/SpiMainFunctionPeriod")]
		[MinValue("0")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUC_FLOAT)]
		[PropertyType(EnumPropertyType.Normal)]
		public double? SpiMainFunctionPeriod
		{
			get {return _SpiMainFunctionPeriod.GetValue();}
			set {_SpiMainFunctionPeriod.SetValue(value);}
		}
		/// <shortdesc>
		/// Specifies whether concurrent Spi_SyncTransmit() calls for different sequences
		/// </shortdesc>
		[Category("SpiGeneral")]
		[Description("Specifies whether concurrent Spi_SyncTransmit() calls for different sequences shall be configurable.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiGeneral/SpiSupportConcurrentSyncTransmit")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUC_BOOLEAN)]
		[PropertyType(EnumPropertyType.Normal)]
		public bool SpiSupportConcurrentSyncTransmit
		{
			get {return _SpiSupportConcurrentSyncTransmit.GetValue();}
			set {_SpiSupportConcurrentSyncTransmit.SetValue(value);}
		}
		/// <shortdesc>
		/// Header file name which will be included by the Spi. The value of this para
		/// </shortdesc>
		[Category("SpiGeneral")]
		[Description("Header file name which will be included by the Spi. The value of this parameter shall be used as h-char-sequence or q-char-sequence according to ISO C90 section 6.10.2 source file inclusion. The parameter value MUST NOT represent a path, since ISO C90 does not specify how such a path is treated (i.e., this is implementation defined (and additionally depends on the operating system and the underlying file system)).")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiGeneral/SpiUserCallbackHeaderFile")]
		[TypeConverter(typeof(ExpandableObjectConverter))]
		[DisplayName("SpiUserCallbackHeaderFile [0...inf]")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUC_STRING)]
		[PropertyType(EnumPropertyType.Normal)]
		public IParameters<string> SpiUserCallbackHeaderFile
		{
			get { return _SpiUserCallbackHeaderFile; }
		}
		/// <shortdesc>
		/// Switches the Spi_GetVersionInfo function ON or OFF.
		/// </shortdesc>
		[Category("SpiGeneral")]
		[Description("Switches the Spi_GetVersionInfo function ON or OFF.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Spi/SpiGeneral/SpiVersionInfoApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ECUC_BOOLEAN)]
		[PropertyType(EnumPropertyType.Normal)]
		public bool SpiVersionInfoApi
		{
			get {return _SpiVersionInfoApi.GetValue();}
			set {_SpiVersionInfoApi.SetValue(value);}
		}
		#endregion

		#region privateInits
		private void _init()
		{
			_SpiCancelApi = new Parameter<bool>(this, "SpiCancelApi");
			_SpiChannelBuffersAllowed = new Parameter<long>(this, "SpiChannelBuffersAllowed");
			_SpiDevErrorDetect = new Parameter<bool>(this, "SpiDevErrorDetect");
			_SpiDevErrorDetect.SetValue(false);
			_SpiHwStatusApi = new Parameter<bool>(this, "SpiHwStatusApi");
			_SpiInterruptibleSeqAllowed = new Parameter<bool>(this, "SpiInterruptibleSeqAllowed");
			_SpiLevelDelivered = new Parameter<long>(this, "SpiLevelDelivered");
			_SpiMainFunctionPeriod = new Parameter<double?>(this, "SpiMainFunctionPeriod");
			_SpiSupportConcurrentSyncTransmit = new Parameter<bool>(this, "SpiSupportConcurrentSyncTransmit");
			_SpiUserCallbackHeaderFile = new Parameters<string>(this, "SpiUserCallbackHeaderFile", false);
			_SpiVersionInfoApi = new Parameter<bool>(this, "SpiVersionInfoApi");
			_SpiVersionInfoApi.SetValue(false);
		}
		#endregion

		#region utility methods
		private static readonly ContainerPropertyInformation[] propertyInformation = 
		{
			new ContainerPropertyInformation("SpiCancelApi",  EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Spi/SpiGeneral/SpiCancelApi"}),
			new ContainerPropertyInformation("SpiChannelBuffersAllowed",  EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Spi/SpiGeneral/SpiChannelBuffersAllowed"}),
			new ContainerPropertyInformation("SpiDevErrorDetect",  EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Spi/SpiGeneral/SpiDevErrorDetect"}),
			new ContainerPropertyInformation("SpiHwStatusApi",  EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Spi/SpiGeneral/SpiHwStatusApi"}),
			new ContainerPropertyInformation("SpiInterruptibleSeqAllowed",  EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Spi/SpiGeneral/SpiInterruptibleSeqAllowed"}),
			new ContainerPropertyInformation("SpiLevelDelivered",  EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Spi/SpiGeneral/SpiLevelDelivered"}),
			new ContainerPropertyInformation("SpiMainFunctionPeriod",  EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Spi/SpiGeneral/SpiMainFunctionPeriod"}),
			new ContainerPropertyInformation("SpiSupportConcurrentSyncTransmit",  EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Spi/SpiGeneral/SpiSupportConcurrentSyncTransmit"}),
			new ContainerPropertyInformation("SpiUserCallbackHeaderFile",  EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Spi/SpiGeneral/SpiUserCallbackHeaderFile"}),
			new ContainerPropertyInformation("SpiVersionInfoApi",  EnumPropertyType.Normal, new string[]{"/torneTec_Sim/Spi/SpiGeneral/SpiVersionInfoApi"}),
		};

		/// <summary>
		/// Returns information about available properties along with information about their origin (AUTOSAR or user)
		/// and the underlying AUTOSAR items
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		#endregion

		#region explicit interface methods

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

		}
		}
