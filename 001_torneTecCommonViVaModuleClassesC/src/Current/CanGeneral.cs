using System;
using torneTec.CmnEcuConfigBaseServices;
using System.ComponentModel;
using System.CodeDom.Compiler;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
using torneTec.Common.ViVaModuleInterfaces;

namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
	/// <summary>
	/// This container contains the parameters related each CAN Driver Unit.
	/// </summary>
	[Category("CanGeneral"), Description("This container contains the parameters related each CAN Driver Unit.")]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), UUID("DSECUC:489f212d-8a16-47e6-b9af-f113f52b65f1"), ShortName("CanGeneral")]
	[LowerMultiplicity("1")]
	[UpperMultiplicity("1")]
	[DefinitionRef("/torneTec_Sim/Can/CanGeneral")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.ParameterContainer)]
	public class CanGeneral : ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ICanGeneral
#region InterfaceImplementation
		, torneTec.CmnEcuConfigBaseServices.IModuleContainer, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider
#endregion
	{
		/// <summary>
		/// Parameter field for property CanDevErrorDetect.
		/// </summary>
		private Parameter<System.Boolean> _CanDevErrorDetect;
		/// <summary>
		/// Parameter field for property CanIfARVersion.
		/// </summary>
		private Parameter<EnumCanIfARVersion> _CanIfARVersion;
		/// <summary>
		/// Parameter field for property CanIndex.
		/// </summary>
		private Parameter<System.Int64> _CanIndex;
		/// <summary>
		/// Parameter field for property CanLPduReceiveCalloutFunction.
		/// </summary>
		private Parameter<System.String> _CanLPduReceiveCalloutFunction;
		/// <summary>
		/// Parameter field for property CanMainFunctionBusoffPeriod.
		/// </summary>
		private Parameter<System.Nullable<System.Double>> _CanMainFunctionBusoffPeriod;
		/// <summary>
		/// Parameter field for property CanMainFunctionModePeriod.
		/// </summary>
		private Parameter<System.Double> _CanMainFunctionModePeriod;
		/// <summary>
		/// Parameter field for property CanMainFunctionWakeupPeriod.
		/// </summary>
		private Parameter<System.Nullable<System.Double>> _CanMainFunctionWakeupPeriod;
		/// <summary>
		/// Parameter field for property CanMultiplexedTransmission.
		/// </summary>
		private Parameter<System.Boolean> _CanMultiplexedTransmission;
		/// <summary>
		/// Parameter field for property CanPublicIcomSupport.
		/// </summary>
		private Parameter<System.Boolean> _CanPublicIcomSupport;
		/// <summary>
		/// Parameter field for property CanSetBaudrateApi.
		/// </summary>
		private Parameter<System.Nullable<System.Boolean>> _CanSetBaudrateApi;
		/// <summary>
		/// Parameter field for property CanSynchronousModeIndication.
		/// </summary>
		private Parameter<System.Boolean> _CanSynchronousModeIndication;
		/// <summary>
		/// Parameter field for property CanTimeoutDuration.
		/// </summary>
		private Parameter<System.Double> _CanTimeoutDuration;
		/// <summary>
		/// Parameter field for property CanVersionInfoApi.
		/// </summary>
		private Parameter<System.Boolean> _CanVersionInfoApi;
		/// <summary>
		/// Parameter field for property CanOsCounterRef.
		/// </summary>
		private Parameter<System.String> _CanOsCounterRef;
		/// <summary>
		/// Parameter field for property CanSupportTTCANRef.
		/// </summary>
		private Parameter<System.String> _CanSupportTTCANRef;

		/// <summary>
		/// Containers field for property CanMainFunctionRWPeriods.
		/// </summary>
		private Containers<CanMainFunctionRWPeriods, ICanMainFunctionRWPeriods> _CanMainFunctionRWPeriods;


		/// <summary>
		/// Initializes a new instance of the CanGeneral class.
		/// </summary>
		public CanGeneral() 
		{
			_init();
		}

		/// <summary>
		/// Initializes a new instance of the CanGeneral class.
		/// </summary>
		/// <param name="parent">The parent container home.</param>
		/// <param name="name">The short name of the container.</param>
		public CanGeneral(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, System.String name) : base(parent,name) 
		{
			_init();
		}

		/// <summary>
		/// Parameter property CanDevErrorDetect
		///  Switches the development error detection and notification on or off.
		/// </summary>

		[Category("CanGeneral")]
		[Description("Switches the development error detection and notification on or off.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanDevErrorDetect")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.Property)]
		public System.Boolean CanDevErrorDetect
		{
			get { return this._CanDevErrorDetect.GetValue(); }
			set { this._CanDevErrorDetect.SetValue(value); }
		}

		/// <summary>
		/// Parameter property CanIfARVersion
		///  Defines the Autosar Version of the CanIf module above this Can Driver Module
		/// </summary>

		[Category("CanGeneral")]
		[Description("Defines the Autosar Version of the CanIf module above this Can Driver Module")]
		[DefaultValue("AR4_0_1")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanIfARVersion")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.ENUMERATION)]
		[PropertyType(EnumPropertyType.Property)]
		public EnumCanIfARVersion CanIfARVersion
		{
			get { return this._CanIfARVersion.GetValue(); }
			set { this._CanIfARVersion.SetValue(value); }
		}

		/// <summary>
		/// Parameter property CanIndex
		///  Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.
		/// </summary>

		[Category("CanGeneral")]
		[Description("Specifies the InstanceId of this module instance. If only one instance is present it shall have the Id 0.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanIndex")]
		[MinValue("0")]
		[MaxValue("255")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.INTEGER)]
		[PropertyType(EnumPropertyType.Property)]
		public System.Int64 CanIndex
		{
			get { return this._CanIndex.GetValue(); }
			set { this._CanIndex.SetValue(value); }
		}

		/// <summary>
		/// Parameter property CanLPduReceiveCalloutFunction
		///  This parameter defines the existence and the name of a callout function that is called after a successful
		/// </summary>

		[Category("CanGeneral")]
		[Description(@"This parameter defines the existence and the name of a callout function that is called after a successful")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanLPduReceiveCalloutFunction")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.FUNCTION_NAME)]
		[PropertyType(EnumPropertyType.Property)]
		public System.String CanLPduReceiveCalloutFunction
		{
			get { return this._CanLPduReceiveCalloutFunction.GetValue(); }
			set { this._CanLPduReceiveCalloutFunction.SetValue(value); }
		}

		/// <summary>
		/// Parameter property CanMainFunctionBusoffPeriod
		///  This parameter describes the period for cyclic call to Can_MainFunction_Busoff. Unit is seconds.
		/// </summary>

		[Category("CanGeneral")]
		[Description("This parameter describes the period for cyclic call to Can_MainFunction_Busoff. Unit is seconds.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionBusoffPeriod")]
		[MinValue("0")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.FLOAT)]
		[PropertyType(EnumPropertyType.Property)]
		public System.Nullable<System.Double> CanMainFunctionBusoffPeriod
		{
			get { return this._CanMainFunctionBusoffPeriod.GetValue(); }
			set { this._CanMainFunctionBusoffPeriod.SetValue(value); }
		}

		/// <summary>
		/// Parameter property CanMainFunctionModePeriod
		///  This parameter describes the period for cyclic call to Can_MainFunction_Mode. Unit is seconds.
		/// </summary>

		[Category("CanGeneral")]
		[Description("This parameter describes the period for cyclic call to Can_MainFunction_Mode. Unit is seconds.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionModePeriod")]
		[MinValue("0")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.FLOAT)]
		[PropertyType(EnumPropertyType.Property)]
		public System.Double CanMainFunctionModePeriod
		{
			get { return this._CanMainFunctionModePeriod.GetValue(); }
			set { this._CanMainFunctionModePeriod.SetValue(value); }
		}

		/// <summary>
		/// Parameter property CanMainFunctionWakeupPeriod
		///  This parameter describes the period for cyclic call to Can_MainFunction_Wakeup. Unit is seconds.
		/// </summary>

		[Category("CanGeneral")]
		[Description("This parameter describes the period for cyclic call to Can_MainFunction_Wakeup. Unit is seconds.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionWakeupPeriod")]
		[MinValue("0")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.FLOAT)]
		[PropertyType(EnumPropertyType.Property)]
		public System.Nullable<System.Double> CanMainFunctionWakeupPeriod
		{
			get { return this._CanMainFunctionWakeupPeriod.GetValue(); }
			set { this._CanMainFunctionWakeupPeriod.SetValue(value); }
		}

		/// <summary>
		/// Parameter property CanMultiplexedTransmission
		///  Specifies if multiplexed transmission shall be supported.ON or OFF
		/// </summary>

		[Category("CanGeneral")]
		[Description("Specifies if multiplexed transmission shall be supported.ON or OFF")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMultiplexedTransmission")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.Property)]
		public System.Boolean CanMultiplexedTransmission
		{
			get { return this._CanMultiplexedTransmission.GetValue(); }
			set { this._CanMultiplexedTransmission.SetValue(value); }
		}

		/// <summary>
		/// Parameter property CanPublicIcomSupport
		///  Selects support of Pretended Network features in Can driver.
		/// </summary>

		[Category("CanGeneral")]
		[Description("Selects support of Pretended Network features in Can driver.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanPublicIcomSupport")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.Property)]
		public System.Boolean CanPublicIcomSupport
		{
			get { return this._CanPublicIcomSupport.GetValue(); }
			set { this._CanPublicIcomSupport.SetValue(value); }
		}

		/// <summary>
		/// Parameter property CanSetBaudrateApi
		///  The support of the Can_SetBaudrate API is optional.
		/// </summary>

		[Category("CanGeneral")]
		[Description("The support of the Can_SetBaudrate API is optional.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanSetBaudrateApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.Property)]
		public System.Nullable<System.Boolean> CanSetBaudrateApi
		{
			get { return this._CanSetBaudrateApi.GetValue(); }
			set { this._CanSetBaudrateApi.SetValue(value); }
		}

		/// <summary>
		/// Parameter property CanSynchronousModeIndication
		///  
		///                    Specifies whether the CanIf_ControllerModeIndication callback-function can be called directly from the Can_SetControllerMode function. 
		///                    If false, the CanIf_ControllerModeIndication will always be called asynchronously in the Can_MainFunction_Mode main function
		///                 
		/// </summary>

		[Category("CanGeneral")]
		[Description(@"
                       Specifies whether the CanIf_ControllerModeIndication callback-function can be called directly from the Can_SetControllerMode function. 
                       If false, the CanIf_ControllerModeIndication will always be called asynchronously in the Can_MainFunction_Mode main function
                    ")]
		[DefaultValue("true")]
		[Origin("DSPACESIM_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanSynchronousModeIndication")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.Property)]
		public System.Boolean CanSynchronousModeIndication
		{
			get { return this._CanSynchronousModeIndication.GetValue(); }
			set { this._CanSynchronousModeIndication.SetValue(value); }
		}

		/// <summary>
		/// Parameter property CanTimeoutDuration
		///  Specifies the maximum time for blocking function until a timeout is detected. Unit is seconds.
		/// </summary>

		[Category("CanGeneral")]
		[Description("Specifies the maximum time for blocking function until a timeout is detected. Unit is seconds.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanTimeoutDuration")]
		[MinValue("1E-6")]
		[MaxValue("65.535")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.FLOAT)]
		[PropertyType(EnumPropertyType.Property)]
		public System.Double CanTimeoutDuration
		{
			get { return this._CanTimeoutDuration.GetValue(); }
			set { this._CanTimeoutDuration.SetValue(value); }
		}

		/// <summary>
		/// Parameter property CanVersionInfoApi
		///  Switches the Can_GetVersionInfo() API ON or OFF.
		/// </summary>

		[Category("CanGeneral")]
		[Description("Switches the Can_GetVersionInfo() API ON or OFF.")]
		[DefaultValue("false")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanVersionInfoApi")]
		[SymbolicNameValue(false)]
		[ParameterType(EnumParameterType.BOOLEAN)]
		[PropertyType(EnumPropertyType.Property)]
		public System.Boolean CanVersionInfoApi
		{
			get { return this._CanVersionInfoApi.GetValue(); }
			set { this._CanVersionInfoApi.SetValue(value); }
		}

		/// <summary>
		/// Parameter property CanOsCounterRef
		///  This parameter contains a reference to the OsCounter, which is used by the CAN driver.
		/// </summary>

		[Category("CanGeneral")]
		[Description("This parameter contains a reference to the OsCounter, which is used by the CAN driver.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanOsCounterRef")]
		[ParameterType(EnumParameterType.REFERENCE)]
		[PropertyType(EnumPropertyType.DestinationRef)]
		[DestinationRef("/AUTOSAR/EcucDefs/Os/OsCounter","ECUC-PARAM-CONF-CONTAINER-DEF")]
		public System.String CanOsCounterRef
		{
			get { return this._CanOsCounterRef.GetValue(); }
			set { this._CanOsCounterRef.SetValue(value); }
		}

		/// <summary>
		/// Parameter property CanSupportTTCANRef
		///  The parameter refers to CanIfSupportTTCAN parameter in the CAN Interface Module configuration.
		/// </summary>

		[Category("CanGeneral")]
		[Description("The parameter refers to CanIfSupportTTCAN parameter in the CAN Interface Module configuration.")]
		[DefaultValue("")]
		[Origin("AUTOSAR_ECUC")]
		[LowerMultiplicity("1")]
		[UpperMultiplicity("1")]
		[DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanSupportTTCANRef")]
		[ParameterType(EnumParameterType.REFERENCE)]
		[PropertyType(EnumPropertyType.DestinationRef)]
		[DestinationRef("/AUTOSAR/EcucDefs/CanIf/CanIfPrivateCfg","ECUC-PARAM-CONF-CONTAINER-DEF")]
		public System.String CanSupportTTCANRef
		{
			get { return this._CanSupportTTCANRef.GetValue(); }
			set { this._CanSupportTTCANRef.SetValue(value); }
		}

		/// <summary>
		/// Container property CanMainFunctionRWPeriods
		///  This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.
		/// </summary>
		[Category("CanMainFunctionRWPeriods")]
		[Description("This container contains the parameter for configuring the period for cyclic call to Can_MainFunction_Read or Can_MainFunction_Write depending on the referring item.")]
		[UUID("DSECUC:3cd5b10a-19f4-439c-b774-678bacac2689")]
		[ShortName("CanMainFunctionRWPeriods")]
		[LowerMultiplicity("0")]
		[UpperMultiplicity("")]
		[DefinitionRef("/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods")]
		[PropertyType(EnumPropertyType.Container)]
		[Browsable(false)]
		public torneTec.CmnEcuConfigBaseServices.IContainers<ICanMainFunctionRWPeriods> CanMainFunctionRWPeriods
		{
			get { return this._CanMainFunctionRWPeriods; }
		}
		/// <summary>
		/// Initializes the member fields.
		/// </summary>
		private void _init() 
		{
			this._CanDevErrorDetect = new Parameter<bool>(this, "CanDevErrorDetect");
			this._CanDevErrorDetect.SetValue(false);
			this._CanIfARVersion = new Parameter<EnumCanIfARVersion>(this, "CanIfARVersion");
			this._CanIfARVersion.SetValue(EnumCanIfARVersion.AR4_0_1);
			this._CanIndex = new Parameter<System.Int64>(this, "CanIndex");
			this._CanLPduReceiveCalloutFunction = new Parameter<System.String>(this, "CanLPduReceiveCalloutFunction");
			this._CanMainFunctionBusoffPeriod = new Parameter<System.Nullable<System.Double>>(this, "CanMainFunctionBusoffPeriod");
			this._CanMainFunctionModePeriod = new Parameter<System.Double>(this, "CanMainFunctionModePeriod");
			this._CanMainFunctionWakeupPeriod = new Parameter<System.Nullable<System.Double>>(this, "CanMainFunctionWakeupPeriod");
			this._CanMultiplexedTransmission = new Parameter<System.Boolean>(this, "CanMultiplexedTransmission");
			this._CanPublicIcomSupport = new Parameter<System.Boolean>(this, "CanPublicIcomSupport");
			this._CanPublicIcomSupport.SetValue(false);
			this._CanSetBaudrateApi = new Parameter<System.Nullable<System.Boolean>>(this, "CanSetBaudrateApi");
			this._CanSynchronousModeIndication = new Parameter<System.Boolean>(this, "CanSynchronousModeIndication");
			this._CanSynchronousModeIndication.SetValue(true);
			this._CanTimeoutDuration = new Parameter<System.Double>(this, "CanTimeoutDuration");
			this._CanVersionInfoApi = new Parameter<System.Boolean>(this, "CanVersionInfoApi");
			this._CanVersionInfoApi.SetValue(false);
			this._CanOsCounterRef = new Parameter<System.String>(this, "CanOsCounterRef");
			this._CanSupportTTCANRef = new Parameter<System.String>(this, "CanSupportTTCANRef");
			this._CanMainFunctionRWPeriods = new Containers<CanMainFunctionRWPeriods, ICanMainFunctionRWPeriods>(this, false);
		}

		/// <summary>
		/// Gets the property information for the properties of CanGeneral.
		/// </summary>
		public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		/// <summary>
		/// An array containing all local property informations of CanGeneral.
		/// </summary>
		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = { new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanDevErrorDetect", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Can/CanGeneral/CanDevErrorDetect" }), 
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfARVersion", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Can/CanGeneral/CanIfARVersion" }), 
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIndex", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Can/CanGeneral/CanIndex" }), 
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanLPduReceiveCalloutFunction", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Can/CanGeneral/CanLPduReceiveCalloutFunction" }), 
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanMainFunctionBusoffPeriod", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Can/CanGeneral/CanMainFunctionBusoffPeriod" }), 
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanMainFunctionModePeriod", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Can/CanGeneral/CanMainFunctionModePeriod" }), 
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanMainFunctionWakeupPeriod", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Can/CanGeneral/CanMainFunctionWakeupPeriod" }), 
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanMultiplexedTransmission", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Can/CanGeneral/CanMultiplexedTransmission" }), 
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanPublicIcomSupport", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Can/CanGeneral/CanPublicIcomSupport" }), 
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanSetBaudrateApi", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Can/CanGeneral/CanSetBaudrateApi" }), 
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanSynchronousModeIndication", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Can/CanGeneral/CanSynchronousModeIndication" }), 
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanTimeoutDuration", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Can/CanGeneral/CanTimeoutDuration" }), 
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanVersionInfoApi", EnumPropertyType.Property, new string[] { "/torneTec_Sim/Can/CanGeneral/CanVersionInfoApi" }), 
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanOsCounterRef", EnumPropertyType.DestinationRef, new string[] { "/torneTec_Sim/Can/CanGeneral/CanOsCounterRef" }), 
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanSupportTTCANRef", EnumPropertyType.DestinationRef, new string[] { "/torneTec_Sim/Can/CanGeneral/CanSupportTTCANRef" }), 
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanMainFunctionRWPeriods", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Can/CanGeneral/CanMainFunctionRWPeriods" })
		};


	#region InterfaceImplementation
		void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(System.String name) { base.SetName(name); }
		System.Boolean torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(System.String name) { return base.CheckSetName(name); }
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference { get { return base.DefinitionReference; } }
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description { get { return base.Description; } set { base.Description = value; } }
	#endregion
	}
}
