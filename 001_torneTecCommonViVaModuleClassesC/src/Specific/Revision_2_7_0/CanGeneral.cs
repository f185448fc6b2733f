namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using torneTec.CmnEcuConfigBaseServices;
	using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
	
	/// <summary>
	/// <para>==== Container description. ====</para>
	/// <para>This container contains the parameters related each CAN Driver Unit.</para>
	/// <para>==== Container description. ====</para>
	/// </summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	[Description(@"This container contains the parameters related each CAN Driver Unit.")]
	[Category(@"CanGeneral")]
	[ShortName(@"CanGeneral")]
	[UUID(@"DSECUC:489f212d-8a16-47e6-b9af-f113f52b65f1")]
	[LowerMultiplicity(@"1")]
	[UpperMultiplicity(@"1")]
	[DefinitionRef(@"/torneTec_Sim/Can/CanGeneral")]
	[ContainerType(EnumContainerType.EcucParamConfContainerDef)]
	[Browsable(false)]
	public class CanGeneral : ContainerBase, ICanGeneral
	{
		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public CanGeneral() { _init(); }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">Parent container.</param>
		/// <param name="name">Name of this container</param>
		public CanGeneral(IContainerHome parent, string name) : base(parent, name) { _init(); }

		#endregion

		#region Parameters

		/// <summary>
		/// <para>==== Parameter description. ====</para>
		/// <para>Switches the development error detection and notification on or off.</para>
		/// <para>==== Parameter description. ====</para>
		/// </summary>
		[DefaultValue(@"false")]
		[Description(@"Switches the development error detection and notification on or off.")]
		[Category(@"CanGeneral")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanDevErrorDetect")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Fixed)]
		public bool CanDevErrorDetect
		{
			get { return _CanDevErrorDetect.GetValue(); }
			set { _CanDevErrorDetect.SetValue(value); }
		}
		private Parameter<bool> _CanDevErrorDetect;

		/// <summary>
		/// <para>==== Parameter description. ====</para>
		/// <para>Defines the Autosar Version of the CanIf module above this Can Driver Module</para>
		/// <para>==== Parameter description. ====</para>
		/// </summary>
		[DefaultValue(@"AR4_0_1")]
		[Description(@"Defines the Autosar Version of the CanIf module above this Can Driver Module")]
		[Category(@"CanGeneral")]
		[Origin(@"DSPACESIM_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanIfARVersion")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Enum)]
		[PropertyType(EnumPropertyType.Fixed)]
		public EnumCanIfARVersion CanIfARVersion
		{
			get { return _CanIfARVersion.GetValue(); }
			set { _CanIfARVersion.SetValue(value); }
		}
		private Parameter<EnumCanIfARVersion> _CanIfARVersion;

		/// <summary>
		/// <para>==== Parameter description. ====</para>
		/// <para>Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.</para>
		/// <para>==== Parameter description. ====</para>
		/// </summary>
		[DefaultValue(@"")]
		[Description(@"Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
		[Category(@"CanGeneral")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanIndex")]
		[MinValue(@"0")]
		[MaxValue(@"255")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Integer)]
		[PropertyType(EnumPropertyType.Fixed)]
		public long CanIndex
		{
			get { return _CanIndex.GetValue(); }
			set { _CanIndex.SetValue(value); }
		}
		private Parameter<long> _CanIndex;

		/// <summary>
		/// <para>==== Parameter description. ====</para>
		/// <para>This parameter defines the existence and the name of a callout function that is called after a successful</para>
		/// <para>==== Parameter description. ====</para>
		/// </summary>
		[DefaultValue(@"")]
		[Description(@"This parameter defines the existence and the name of a callout function that is called after a successful")]
		[Category(@"CanGeneral")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"0")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanLPduReceiveCalloutFunction")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Function)]
		[PropertyType(EnumPropertyType.Fixed)]
		public string CanLPduReceiveCalloutFunction
		{
			get { return _CanLPduReceiveCalloutFunction.GetValue(); }
			set { _CanLPduReceiveCalloutFunction.SetValue(value); }
		}
		private Parameter<string> _CanLPduReceiveCalloutFunction;

		/// <summary>
		/// <para>==== Parameter description. ====</para>
		/// <para>This parameter describes the period for cyclic call to Can_MainFunction_Busoff. Unit is seconds.</para>
		/// <para>==== Parameter description. ====</para>
		/// </summary>
		[DefaultValue(@"")]
		[Description(@"This parameter describes the period for cyclic call to Can_MainFunction_Busoff. Unit is seconds.")]
		[Category(@"CanGeneral")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"0")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanMainFunctionBusoffPeriod")]
		[MinValue(@"0")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.Fixed)]
		public double? CanMainFunctionBusoffPeriod
		{
			get { return _CanMainFunctionBusoffPeriod.GetValue(); }
			set { _CanMainFunctionBusoffPeriod.SetValue(value); }
		}
		private Parameter<double?> _CanMainFunctionBusoffPeriod;

		/// <summary>
		/// <para>==== Parameter description. ====</para>
		/// <para>This parameter describes the period for cyclic call to Can_MainFunction_Mode. Unit is seconds.</para>
		/// <para>==== Parameter description. ====</para>
		/// </summary>
		[DefaultValue(@"")]
		[Description(@"This parameter describes the period for cyclic call to Can_MainFunction_Mode. Unit is seconds.")]
		[Category(@"CanGeneral")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanMainFunctionModePeriod")]
		[MinValue(@"0")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.Fixed)]
		public double CanMainFunctionModePeriod
		{
			get { return _CanMainFunctionModePeriod.GetValue(); }
			set { _CanMainFunctionModePeriod.SetValue(value); }
		}
		private Parameter<double> _CanMainFunctionModePeriod;

		/// <summary>
		/// <para>==== Parameter description. ====</para>
		/// <para>This parameter describes the period for cyclic call to Can_MainFunction_Wakeup. Unit is seconds.</para>
		/// <para>==== Parameter description. ====</para>
		/// </summary>
		[DefaultValue(@"")]
		[Description(@"This parameter describes the period for cyclic call to Can_MainFunction_Wakeup. Unit is seconds.")]
		[Category(@"CanGeneral")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"0")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanMainFunctionWakeupPeriod")]
		[MinValue(@"0")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.Fixed)]
		public double? CanMainFunctionWakeupPeriod
		{
			get { return _CanMainFunctionWakeupPeriod.GetValue(); }
			set { _CanMainFunctionWakeupPeriod.SetValue(value); }
		}
		private Parameter<double?> _CanMainFunctionWakeupPeriod;

		/// <summary>
		/// <para>==== Parameter description. ====</para>
		/// <para>Specifies if multiplexed transmission shall be supported.ON or OFF</para>
		/// <para>==== Parameter description. ====</para>
		/// </summary>
		[DefaultValue(@"")]
		[Description(@"Specifies if multiplexed transmission shall be supported.ON or OFF")]
		[Category(@"CanGeneral")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanMultiplexedTransmission")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Fixed)]
		public bool CanMultiplexedTransmission
		{
			get { return _CanMultiplexedTransmission.GetValue(); }
			set { _CanMultiplexedTransmission.SetValue(value); }
		}
		private Parameter<bool> _CanMultiplexedTransmission;

		/// <summary>
		/// <para>==== Parameter description. ====</para>
		/// <para>Selects support of Pretended Network features in Can driver.</para>
		/// <para>==== Parameter description. ====</para>
		/// </summary>
		[DefaultValue(@"false")]
		[Description(@"Selects support of Pretended Network features in Can driver.")]
		[Category(@"CanGeneral")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanPublicIcomSupport")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Fixed)]
		public bool CanPublicIcomSupport
		{
			get { return _CanPublicIcomSupport.GetValue(); }
			set { _CanPublicIcomSupport.SetValue(value); }
		}
		private Parameter<bool> _CanPublicIcomSupport;

		/// <summary>
		/// <para>==== Parameter description. ====</para>
		/// <para>The support of the Can_SetBaudrate API is optional.</para>
		/// <para>==== Parameter description. ====</para>
		/// </summary>
		[DefaultValue(@"false")]
		[Description(@"The support of the Can_SetBaudrate API is optional.")]
		[Category(@"CanGeneral")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"0")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanSetBaudrateApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Fixed)]
		public bool? CanSetBaudrateApi
		{
			get { return _CanSetBaudrateApi.GetValue(); }
			set { _CanSetBaudrateApi.SetValue(value); }
		}
		private Parameter<bool?> _CanSetBaudrateApi;

		/// <summary>
		/// <para>==== Parameter description. ====</para>
		/// <para>Specifies the maximum time for blocking function until a timeout is detected. Unit is seconds.</para>
		/// <para>==== Parameter description. ====</para>
		/// </summary>
		[DefaultValue(@"")]
		[Description(@"Specifies the maximum time for blocking function until a timeout is detected. Unit is seconds.")]
		[Category(@"CanGeneral")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanTimeoutDuration")]
		[MinValue(@"1E-6")]
		[MaxValue(@"65.535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Float)]
		[PropertyType(EnumPropertyType.Fixed)]
		public double CanTimeoutDuration
		{
			get { return _CanTimeoutDuration.GetValue(); }
			set { _CanTimeoutDuration.SetValue(value); }
		}
		private Parameter<double> _CanTimeoutDuration;

		/// <summary>
		/// <para>==== Parameter description. ====</para>
		/// <para>Switches the Can_GetVersionInfo() API ON or OFF.</para>
		/// <para>==== Parameter description. ====</para>
		/// </summary>
		[DefaultValue(@"false")]
		[Description(@"Switches the Can_GetVersionInfo() API ON or OFF.")]
		[Category(@"CanGeneral")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanVersionInfoApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.Boolean)]
		[PropertyType(EnumPropertyType.Fixed)]
		public bool CanVersionInfoApi
		{
			get { return _CanVersionInfoApi.GetValue(); }
			set { _CanVersionInfoApi.SetValue(value); }
		}
		private Parameter<bool> _CanVersionInfoApi;

		/// <summary>
		/// <para>==== Parameter description. ====</para>
		/// <para>This parameter contains a reference to the OsCounter, which is used by the CAN driver.</para>
		/// <para>==== Parameter description. ====</para>
		/// </summary>
		[DefaultValue(@"")]
		[Description(@"This parameter contains a reference to the OsCounter, which is used by the CAN driver.")]
		[Category(@"CanGeneral")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"0")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanOsCounterRef")]
		[ParameterType(EnumParameterType.Reference)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRef(@"/AUTOSAR/EcucDefs/Os/OsCounter", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string CanOsCounterRef
		{
			get { return _CanOsCounterRef.GetValue(); }
			set { _CanOsCounterRef.SetValue(value); }
		}
		private Parameter<string> _CanOsCounterRef;

		/// <summary>
		/// <para>==== Parameter description. ====</para>
		/// <para>The parameter refers to CanIfSupportTTCAN parameter in the CAN Interface Module configuration.</para>
		/// <para>==== Parameter description. ====</para>
		/// </summary>
		[DefaultValue(@"")]
		[Description(@"The parameter refers to CanIfSupportTTCAN parameter in the CAN Interface Module configuration.")]
		[Category(@"CanGeneral")]
		[Origin(@"AUTOSAR_ECUC")]
		[LowerMultiplicity(@"1")]
		[UpperMultiplicity(@"1")]
		[DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanSupportTTCANRef")]
		[ParameterType(EnumParameterType.Reference)]
		[PropertyType(EnumPropertyType.Reference)]
		[DestinationRef(@"/AUTOSAR/EcucDefs/CanIf/CanIfPrivateCfg", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string CanSupportTTCANRef
		{
			get { return _CanSupportTTCANRef.GetValue(); }
			set { _CanSupportTTCANRef.SetValue(value); }
		}
		private Parameter<string> _CanSupportTTCANRef;

		#endregion

		#region SubContainers

		/// <summary>
		/// <para>==== Container description. ====</para>
		/// <para>This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.</para>
		/// <para>==== Container description. ====</para>
		/// </summary>
		[Description(@"This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.")]
		[Category(@"CanMainFunctionRWPeriods")]
		[ShortName(@"CanMainFunctionRWPeriods")]
		[UUID(@"DSECUC:3cd5b10a-19f4-439c-b774-678bacac2689")]
		[LowerMultiplicity(@"0")]
		[UpperMultiplicity(@"")]
		[DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods")]
		[PropertyType(EnumPropertyType.SubContainer)]
		[Browsable(false)]
		public IContainers<ICanMainFunctionRWPeriods> CanMainFunctionRWPeriods
		{
			get { return _CanMainFunctionRWPeriods; }
		}
		private Containers<CanMainFunctionRWPeriods, ICanMainFunctionRWPeriods> _CanMainFunctionRWPeriods;

		#endregion

		#region Utility

		private void _init()
		{
			_CanDevErrorDetect = new Parameter<bool>(this, @"CanDevErrorDetect");
			_CanDevErrorDetect.SetValue(false);
			_CanIfARVersion = new Parameter<EnumCanIfARVersion>(this, @"CanIfARVersion");
			_CanIfARVersion.SetValue(EnumCanIfARVersion.AR4_0_1);
			_CanIndex = new Parameter<long>(this, @"CanIndex");
			_CanLPduReceiveCalloutFunction = new Parameter<string>(this, @"CanLPduReceiveCalloutFunction");
			_CanMainFunctionBusoffPeriod = new Parameter<double?>(this, @"CanMainFunctionBusoffPeriod");
			_CanMainFunctionModePeriod = new Parameter<double>(this, @"CanMainFunctionModePeriod");
			_CanMainFunctionWakeupPeriod = new Parameter<double?>(this, @"CanMainFunctionWakeupPeriod");
			_CanMultiplexedTransmission = new Parameter<bool>(this, @"CanMultiplexedTransmission");
			_CanPublicIcomSupport = new Parameter<bool>(this, @"CanPublicIcomSupport");
			_CanPublicIcomSupport.SetValue(false);
			_CanSetBaudrateApi = new Parameter<bool?>(this, @"CanSetBaudrateApi");
			_CanTimeoutDuration = new Parameter<double>(this, @"CanTimeoutDuration");
			_CanVersionInfoApi = new Parameter<bool>(this, @"CanVersionInfoApi");
			_CanVersionInfoApi.SetValue(false);
			_CanOsCounterRef = new Parameter<string>(this, @"CanOsCounterRef");
			_CanSupportTTCANRef = new Parameter<string>(this, @"CanSupportTTCANRef");
			_CanMainFunctionRWPeriods = new Containers<CanMainFunctionRWPeriods, ICanMainFunctionRWPeriods>(this, false);
		}

		static private ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { 
			new ContainerPropertyInformation(@"CanDevErrorDetect", EnumPropertyType.Fixed, new string[] { @"/torneTec_Sim/Can/CanGeneral/CanDevErrorDetect" }), 
			new ContainerPropertyInformation(@"CanIfARVersion", EnumPropertyType.Fixed, new string[] { @"/torneTec_Sim/Can/CanGeneral/CanIfARVersion" }), 
			new ContainerPropertyInformation(@"CanIndex", EnumPropertyType.Fixed, new string[] { @"/torneTec_Sim/Can/CanGeneral/CanIndex" }), 
			new ContainerPropertyInformation(@"CanLPduReceiveCalloutFunction", EnumPropertyType.Fixed, new string[] { @"/torneTec_Sim/Can/CanGeneral/CanLPduReceiveCalloutFunction" }), 
			new ContainerPropertyInformation(@"CanMainFunctionBusoffPeriod", EnumPropertyType.Fixed, new string[] { @"/torneTec_Sim/Can/CanGeneral/CanMainFunctionBusoffPeriod" }), 
			new ContainerPropertyInformation(@"CanMainFunctionModePeriod", EnumPropertyType.Fixed, new string[] { @"/torneTec_Sim/Can/CanGeneral/CanMainFunctionModePeriod" }), 
			new ContainerPropertyInformation(@"CanMainFunctionWakeupPeriod", EnumPropertyType.Fixed, new string[] { @"/torneTec_Sim/Can/CanGeneral/CanMainFunctionWakeupPeriod" }), 
			new ContainerPropertyInformation(@"CanMultiplexedTransmission", EnumPropertyType.Fixed, new string[] { @"/torneTec_Sim/Can/CanGeneral/CanMultiplexedTransmission" }), 
			new ContainerPropertyInformation(@"CanPublicIcomSupport", EnumPropertyType.Fixed, new string[] { @"/torneTec_Sim/Can/CanGeneral/CanPublicIcomSupport" }), 
			new ContainerPropertyInformation(@"CanSetBaudrateApi", EnumPropertyType.Fixed, new string[] { @"/torneTec_Sim/Can/CanGeneral/CanSetBaudrateApi" }), 
			new ContainerPropertyInformation(@"CanTimeoutDuration", EnumPropertyType.Fixed, new string[] { @"/torneTec_Sim/Can/CanGeneral/CanTimeoutDuration" }), 
			new ContainerPropertyInformation(@"CanVersionInfoApi", EnumPropertyType.Fixed, new string[] { @"/torneTec_Sim/Can/CanGeneral/CanVersionInfoApi" }), 
			new ContainerPropertyInformation(@"CanOsCounterRef", EnumPropertyType.Reference, new string[] { @"/torneTec_Sim/Can/CanGeneral/CanOsCounterRef" }), 
			new ContainerPropertyInformation(@"CanSupportTTCANRef", EnumPropertyType.Reference, new string[] { @"/torneTec_Sim/Can/CanGeneral/CanSupportTTCANRef" }), 
			new ContainerPropertyInformation(@"CanMainFunctionRWPeriods", EnumPropertyType.SubContainer, new string[] { @"/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods" })
		};

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		#region IModuleContainer Member

		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}

		string IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }

		string IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }

		#endregion

		#endregion
	}
}
