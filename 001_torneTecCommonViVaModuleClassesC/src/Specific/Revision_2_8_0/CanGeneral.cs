namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0 {
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Reflection;
  using System.ComponentModel;
  
  using torneTec.CmnEcuConfigBaseServices;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
  
    /// <summary>
	/// This container contains the parameters related each CAN Driver Unit.
	/// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
    [CategoryAttribute(@"CanGeneral")]
    [DescriptionAttribute(@"This container contains the parameters related each CAN Driver Unit.")]
    [UUID(@"DSECUC:489f212d-8a16-47e6-b9af-f113f52b65f1")]
    [ShortName(@"CanGeneral")]
    [LowerMultiplicity(@"1")]
    [UpperMultiplicity(@"1")]
    [DefinitionRef(@"/torneTec_Sim/Can/CanGeneral")]
    [BrowsableAttribute(false)]
    [ContainerType(EnumContainerType.ModuleConfiguration)]
	public class CanGeneral : ContainerBase, ICanGeneral {
		private Parameter<bool> _CanDevErrorDetect;

		private Parameter<EnumCanIfARVersion> _CanIfARVersion;

		private Parameter<long> _CanIndex;

		private Parameter<string> _CanLPduReceiveCalloutFunction;

		private Parameter<System.Double?> _CanMainFunctionBusoffPeriod;

		private Parameter<double> _CanMainFunctionModePeriod;

		private Parameter<System.Double?> _CanMainFunctionWakeupPeriod;

		private Parameter<bool> _CanMultiplexedTransmission;

		private Parameter<bool> _CanPublicIcomSupport;

		private Parameter<bool?> _CanSetBaudrateApi;

		private Parameter<double> _CanTimeoutDuration;

		private Parameter<bool> _CanVersionInfoApi;

		private Parameter<string> _CanOsCounterRef;

		private Parameter<string> _CanSupportTTCANRef;

		private Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0.CanMainFunctionRWPeriods, ICanMainFunctionRWPeriods> _CanMainFunctionRWPeriods;

		/// <summary>
		/// Initializes a new instance of the <see cref="CanGeneral" /> class.
		/// </summary>
		public CanGeneral() :
				base() {
			this._init();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CanGeneral" /> class.
		/// </summary>
		/// <param name="parent">The parent container</param>
		/// <param name="name">The name of this container</param>
		public CanGeneral(IContainerHome parent, string name) :
				base(parent, name) {
			this._init();
		}

		/// <summary>
		/// Switches the development error detection and notification on or off.
		/// </summary> 
		[CategoryAttribute(@"CanGeneral")]
        [DescriptionAttribute(@"Switches the development error detection and notification on or off.")]
        [DefaultValue(@"false")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanDevErrorDetect")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Standard)]
		public bool CanDevErrorDetect {
			get {
				return this._CanDevErrorDetect.GetValue();
			}
			set {
				this._CanDevErrorDetect.SetValue(value);
			}
		}

		/// <summary>
		/// Defines the Autosar Version of the CanIf module above this Can Driver Module
		/// </summary> 
		[CategoryAttribute(@"CanGeneral")]
        [DescriptionAttribute(@"Defines the Autosar Version of the CanIf module above this Can Driver Module")]
        [DefaultValue(@"AR4_0_1")]
        [Origin(@"DSPACESIM_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanIfARVersion")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Enumeration)]
        [PropertyType(EnumPropertyType.Standard)]
		public EnumCanIfARVersion CanIfARVersion {
			get {
				return this._CanIfARVersion.GetValue();
			}
			set {
				this._CanIfARVersion.SetValue(value);
			}
		}

		/// <summary>
		/// Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.
		/// </summary> 
		[CategoryAttribute(@"CanGeneral")]
        [DescriptionAttribute(@"Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanIndex")]
        [MinValue(@"0")]
        [MaxValue(@"255")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Integer)]
        [PropertyType(EnumPropertyType.Standard)]
		public long CanIndex {
			get {
				return this._CanIndex.GetValue();
			}
			set {
				this._CanIndex.SetValue(value);
			}
		}

		/// <summary>
		/// This parameter defines the existence and the name of a callout function that is called after a successful
		/// </summary> 
		[CategoryAttribute(@"CanGeneral")]
        [DescriptionAttribute(@"This parameter defines the existence and the name of a callout function that is called after a successful")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanLPduReceiveCalloutFunction")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Function)]
        [PropertyType(EnumPropertyType.Standard)]
		public string CanLPduReceiveCalloutFunction {
			get {
				return this._CanLPduReceiveCalloutFunction.GetValue();
			}
			set {
				this._CanLPduReceiveCalloutFunction.SetValue(value);
			}
		}

		/// <summary>
		/// This parameter describes the period for cyclic call to Can_MainFunction_Busoff. Unit is seconds.
		/// </summary> 
		[CategoryAttribute(@"CanGeneral")]
        [DescriptionAttribute(@"This parameter describes the period for cyclic call to Can_MainFunction_Busoff. Unit is seconds.")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanMainFunctionBusoffPeriod")]
        [MinValue(@"0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.Standard)]
		public System.Double? CanMainFunctionBusoffPeriod {
			get {
				return this._CanMainFunctionBusoffPeriod.GetValue();
			}
			set {
				this._CanMainFunctionBusoffPeriod.SetValue(value);
			}
		}

		/// <summary>
		/// This parameter describes the period for cyclic call to Can_MainFunction_Mode. Unit is seconds.
		/// </summary> 
		[CategoryAttribute(@"CanGeneral")]
        [DescriptionAttribute(@"This parameter describes the period for cyclic call to Can_MainFunction_Mode. Unit is seconds.")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanMainFunctionModePeriod")]
        [MinValue(@"0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.Standard)]
		public double CanMainFunctionModePeriod {
			get {
				return this._CanMainFunctionModePeriod.GetValue();
			}
			set {
				this._CanMainFunctionModePeriod.SetValue(value);
			}
		}

		/// <summary>
		/// This parameter describes the period for cyclic call to Can_MainFunction_Wakeup. Unit is seconds.
		/// </summary> 
		[CategoryAttribute(@"CanGeneral")]
        [DescriptionAttribute(@"This parameter describes the period for cyclic call to Can_MainFunction_Wakeup. Unit is seconds.")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanMainFunctionWakeupPeriod")]
        [MinValue(@"0")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.Standard)]
		public System.Double? CanMainFunctionWakeupPeriod {
			get {
				return this._CanMainFunctionWakeupPeriod.GetValue();
			}
			set {
				this._CanMainFunctionWakeupPeriod.SetValue(value);
			}
		}

		/// <summary>
		/// Specifies if multiplexed transmission shall be supported.ON or OFF
		/// </summary> 
		[CategoryAttribute(@"CanGeneral")]
        [DescriptionAttribute(@"Specifies if multiplexed transmission shall be supported.ON or OFF")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanMultiplexedTransmission")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Standard)]
		public bool CanMultiplexedTransmission {
			get {
				return this._CanMultiplexedTransmission.GetValue();
			}
			set {
				this._CanMultiplexedTransmission.SetValue(value);
			}
		}

		/// <summary>
		/// Selects support of Pretended Network features in Can driver.
		/// </summary> 
		[CategoryAttribute(@"CanGeneral")]
        [DescriptionAttribute(@"Selects support of Pretended Network features in Can driver.")]
        [DefaultValue(@"false")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanPublicIcomSupport")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Standard)]
		public bool CanPublicIcomSupport {
			get {
				return this._CanPublicIcomSupport.GetValue();
			}
			set {
				this._CanPublicIcomSupport.SetValue(value);
			}
		}

		/// <summary>
		/// The support of the Can_SetBaudrate API is optional.
		/// </summary> 
		[CategoryAttribute(@"CanGeneral")]
        [DescriptionAttribute(@"The support of the Can_SetBaudrate API is optional.")]
        [DefaultValue(@"false")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanSetBaudrateApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Standard)]
		public bool? CanSetBaudrateApi {
			get {
				return this._CanSetBaudrateApi.GetValue();
			}
			set {
				this._CanSetBaudrateApi.SetValue(value);
			}
		}

		/// <summary>
		/// Specifies the maximum time for blocking function until a timeout is detected. Unit is seconds.
		/// </summary> 
		[CategoryAttribute(@"CanGeneral")]
        [DescriptionAttribute(@"Specifies the maximum time for blocking function until a timeout is detected. Unit is seconds.")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanTimeoutDuration")]
        [MinValue(@"1E-6")]
        [MaxValue(@"65.535")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Float)]
        [PropertyType(EnumPropertyType.Standard)]
		public double CanTimeoutDuration {
			get {
				return this._CanTimeoutDuration.GetValue();
			}
			set {
				this._CanTimeoutDuration.SetValue(value);
			}
		}

		/// <summary>
		/// Switches the Can_GetVersionInfo() API ON or OFF.
		/// </summary> 
		[CategoryAttribute(@"CanGeneral")]
        [DescriptionAttribute(@"Switches the Can_GetVersionInfo() API ON or OFF.")]
        [DefaultValue(@"false")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanVersionInfoApi")]
        [SymbolicNameValue(false)]
        [ParameterType(EnumParameterType.Boolean)]
        [PropertyType(EnumPropertyType.Standard)]
		public bool CanVersionInfoApi {
			get {
				return this._CanVersionInfoApi.GetValue();
			}
			set {
				this._CanVersionInfoApi.SetValue(value);
			}
		}

		/// <summary>
		/// This parameter contains a reference to the OsCounter, which is used by the CAN driver.
		/// </summary> 
		[CategoryAttribute(@"CanGeneral")]
        [DescriptionAttribute(@"This parameter contains a reference to the OsCounter, which is used by the CAN driver.")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanOsCounterRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef(@"/AUTOSAR/EcucDefs/Os/OsCounter", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string CanOsCounterRef {
			get {
				return this._CanOsCounterRef.GetValue();
			}
			set {
				this._CanOsCounterRef.SetValue(value);
			}
		}

		/// <summary>
		/// The parameter refers to CanIfSupportTTCAN parameter in the CAN Interface Module configuration.
		/// </summary> 
		[CategoryAttribute(@"CanGeneral")]
        [DescriptionAttribute(@"The parameter refers to CanIfSupportTTCAN parameter in the CAN Interface Module configuration.")]
        [DefaultValue(@"")]
        [Origin(@"AUTOSAR_ECUC")]
        [LowerMultiplicity(@"1")]
        [UpperMultiplicity(@"1")]
        [DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanSupportTTCANRef")]
        [ParameterType(EnumParameterType.Reference)]
        [PropertyType(EnumPropertyType.Reference)]
        [DestinationRef(@"/AUTOSAR/EcucDefs/CanIf/CanIfPrivateCfg", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string CanSupportTTCANRef {
			get {
				return this._CanSupportTTCANRef.GetValue();
			}
			set {
				this._CanSupportTTCANRef.SetValue(value);
			}
		}

		/// <summary>
		/// This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.
		/// </summary> 
		[CategoryAttribute(@"CanMainFunctionRWPeriods")]
        [DescriptionAttribute(@"This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.")]
        [UUID(@"DSECUC:3cd5b10a-19f4-439c-b774-678bacac2689")]
        [ShortName(@"CanMainFunctionRWPeriods")]
        [LowerMultiplicity(@"0")]
        [UpperMultiplicity(@"")]
        [DefinitionRef(@"/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods")]
        [PropertyType(EnumPropertyType.Containers)]
        [BrowsableAttribute(false)]
		public global::torneTec.CmnEcuConfigBaseServices.IContainers<ICanMainFunctionRWPeriods> CanMainFunctionRWPeriods {
			get {
				return this._CanMainFunctionRWPeriods;
			}
		}

		private void _init() {
			this._CanDevErrorDetect = new Parameter<bool>(this, @"CanDevErrorDetect");
			this._CanDevErrorDetect.SetValue(false);
			this._CanIfARVersion = new Parameter<EnumCanIfARVersion>(this, @"CanIfARVersion");
			this._CanIfARVersion.SetValue(EnumCanIfARVersion.AR4_0_1);
			this._CanIndex = new Parameter<long>(this, @"CanIndex");
			this._CanLPduReceiveCalloutFunction = new Parameter<string>(this, @"CanLPduReceiveCalloutFunction");
			this._CanMainFunctionBusoffPeriod = new Parameter<System.Double?>(this, @"CanMainFunctionBusoffPeriod");
			this._CanMainFunctionModePeriod = new Parameter<double>(this, @"CanMainFunctionModePeriod");
			this._CanMainFunctionWakeupPeriod = new Parameter<System.Double?>(this, @"CanMainFunctionWakeupPeriod");
			this._CanMultiplexedTransmission = new Parameter<bool>(this, @"CanMultiplexedTransmission");
			this._CanPublicIcomSupport = new Parameter<bool>(this, @"CanPublicIcomSupport");
			this._CanPublicIcomSupport.SetValue(false);
			this._CanSetBaudrateApi = new Parameter<bool?>(this, @"CanSetBaudrateApi");
			this._CanTimeoutDuration = new Parameter<double>(this, @"CanTimeoutDuration");
			this._CanVersionInfoApi = new Parameter<bool>(this, @"CanVersionInfoApi");
			this._CanVersionInfoApi.SetValue(false);
			this._CanOsCounterRef = new Parameter<string>(this, @"CanOsCounterRef");
			this._CanSupportTTCANRef = new Parameter<string>(this, @"CanSupportTTCANRef");
			this._CanMainFunctionRWPeriods = new Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0.CanMainFunctionRWPeriods, ICanMainFunctionRWPeriods>(this, false);
		}

		/// <summary>
		/// Returns collected information about all supported properties.
		/// </summary>
		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
			return CanGeneral.propertyInformation;
		}
	
		private static ContainerPropertyInformation[] propertyInformation  = new ContainerPropertyInformation[] {
				new ContainerPropertyInformation(@"CanDevErrorDetect", EnumPropertyType.Standard, new string[] {
						@"/torneTec_Sim/Can/CanGeneral/CanDevErrorDetect"}),
				new ContainerPropertyInformation(@"CanIfARVersion", EnumPropertyType.Standard, new string[] {
						@"/torneTec_Sim/Can/CanGeneral/CanIfARVersion"}),
				new ContainerPropertyInformation(@"CanIndex", EnumPropertyType.Standard, new string[] {
						@"/torneTec_Sim/Can/CanGeneral/CanIndex"}),
				new ContainerPropertyInformation(@"CanLPduReceiveCalloutFunction", EnumPropertyType.Standard, new string[] {
						@"/torneTec_Sim/Can/CanGeneral/CanLPduReceiveCalloutFunction"}),
				new ContainerPropertyInformation(@"CanMainFunctionBusoffPeriod", EnumPropertyType.Standard, new string[] {
						@"/torneTec_Sim/Can/CanGeneral/CanMainFunctionBusoffPeriod"}),
				new ContainerPropertyInformation(@"CanMainFunctionModePeriod", EnumPropertyType.Standard, new string[] {
						@"/torneTec_Sim/Can/CanGeneral/CanMainFunctionModePeriod"}),
				new ContainerPropertyInformation(@"CanMainFunctionWakeupPeriod", EnumPropertyType.Standard, new string[] {
						@"/torneTec_Sim/Can/CanGeneral/CanMainFunctionWakeupPeriod"}),
				new ContainerPropertyInformation(@"CanMultiplexedTransmission", EnumPropertyType.Standard, new string[] {
						@"/torneTec_Sim/Can/CanGeneral/CanMultiplexedTransmission"}),
				new ContainerPropertyInformation(@"CanPublicIcomSupport", EnumPropertyType.Standard, new string[] {
						@"/torneTec_Sim/Can/CanGeneral/CanPublicIcomSupport"}),
				new ContainerPropertyInformation(@"CanSetBaudrateApi", EnumPropertyType.Standard, new string[] {
						@"/torneTec_Sim/Can/CanGeneral/CanSetBaudrateApi"}),
				new ContainerPropertyInformation(@"CanTimeoutDuration", EnumPropertyType.Standard, new string[] {
						@"/torneTec_Sim/Can/CanGeneral/CanTimeoutDuration"}),
				new ContainerPropertyInformation(@"CanVersionInfoApi", EnumPropertyType.Standard, new string[] {
						@"/torneTec_Sim/Can/CanGeneral/CanVersionInfoApi"}),
				new ContainerPropertyInformation(@"CanOsCounterRef", EnumPropertyType.Reference, new string[] {
						@"/torneTec_Sim/Can/CanGeneral/CanOsCounterRef"}),
				new ContainerPropertyInformation(@"CanSupportTTCANRef", EnumPropertyType.Reference, new string[] {
						@"/torneTec_Sim/Can/CanGeneral/CanSupportTTCANRef"}),
				new ContainerPropertyInformation(@"CanMainFunctionRWPeriods", EnumPropertyType.Containers, new string[] {
						@"/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods"})};
	
		void IModuleContainer.SetName(string name) {
			 	base.SetName(name);
		}

		bool IModuleContainer.CheckSetName(string name) {
			return base.CheckSetName(name);
		}

		string IModuleContainer.DefinitionReference {
			get { return base.DefinitionReference; }
		}

		string IModuleContainer.Description {
			get { return base.Description; }
			set { base.Description = value; }
		}
	}
}
