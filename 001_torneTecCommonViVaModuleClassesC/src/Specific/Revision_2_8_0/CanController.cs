using System.Linq;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Xml.Serialization;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
using torneTec.Common.ViVaModuleClasses.Classes;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	/// <summary>
	/// This container contains the configuration parameters of the CAN controller(s)
	/// </summary>
	[UUIDAttribute("DSECUC:33a6f7e7-e1ca-412c-b551-1c12d773654d")]
	[ShortNameAttribute("CanController")]
	[LowerMultiplicityAttribute("1")]
	[UpperMultiplicityAttribute("")]
	[Category("CanController")]
	[Description("This container contains the configuration parameters of the CAN controller(s).")]
	[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController")]
	[Browsable(false)]
	[ContainerType(EnumContainerType.SingleObject)]
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
	public class CanController
	: ContainerBase
	, ICanController
	 {
		#region Constructors

		/// this constructor is needed for an UI model
		public CanController()
		{
			_init_parameter_container();
		}

		/// <summary>
		/// constructor for creating a new container and set it with initial values
		/// </summary>
		/// <param name="parent">parent container (the parent is automatically updated)</param>
		/// <param name="name">name of the new container</param>
		public CanController(IContainerHome parent, string name)
			: base(parent, name)
		{
			_init_parameter_container();
		}
		#endregion

		private void _init_parameter_container()
		{
			_CanBusoffProcessing = new Parameter<EnumCanBusoffProcessing>(this, "CanBusoffProcessing");
			_CanControllerActivation = new Parameter<bool>(this, "CanControllerActivation");
			_CanControllerBaseAddress = new Parameter<long>(this, "CanControllerBaseAddress");
			_CanControllerId = new Parameter<long>(this, "CanControllerId");
			_CanIfAbstractControllerId = new Parameter<long?>(this, "CanIfAbstractControllerId");
			_CanRxProcessing = new Parameter<EnumCanRxProcessing>(this, "CanRxProcessing");
			_CanTxProcessing = new Parameter<EnumCanTxProcessing>(this, "CanTxProcessing");
			_CanWakeupFunctionalityAPI = new Parameter<bool>(this, "CanWakeupFunctionalityAPI");
			_CanWakeupFunctionalityAPI.SetValue(false);
			_CanWakeupProcessing = new Parameter<EnumCanWakeupProcessing>(this, "CanWakeupProcessing");
			_CanWakeupSupport = new Parameter<bool>(this, "CanWakeupSupport");
			_CanControllerDefaultBaudrate = new Parameter<string>(this, "CanControllerDefaultBaudrate");
			_CanCpuClockRef = new Parameter<string>(this, "CanCpuClockRef");
			_CanWakeupSourceRef = new Parameter<string>(this, "CanWakeupSourceRef");
			_CanControllerBaudrateConfig = new Containers<CanControllerBaudrateConfig, ICanControllerBaudrateConfig>(this, false);
		}

		/// <summary>
		/// Enables / disables API Can_MainFunction_BusOff() for handling busoff events in polling mode.
		/// </summary>
		[Category("CanController")]
		[Description("Enables / disables API Can_MainFunction_BusOff() for handling busoff events in polling mode.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanBusoffProcessing")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.EnumerationParameter)]
		[PropertyType(EnumPropertyType.Resource)]
		public EnumCanBusoffProcessing CanBusoffProcessing
		{
			get { return _CanBusoffProcessing.GetValue(); }
			set { _CanBusoffProcessing.SetValue(value); }
		}
		/// <summary>
		/// Defines if a CAN controller is used in the configuration.
		/// </summary>
		[Category("CanController")]
		[Description("Defines if a CAN controller is used in the configuration.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerActivation")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BooleanParameter)]
		[PropertyType(EnumPropertyType.Resource)]
		public bool CanControllerActivation
		{
			get { return _CanControllerActivation.GetValue(); }
			set { _CanControllerActivation.SetValue(value); }
		}
		/// <summary>
		/// Specifies the CAN controller base address.
		/// </summary>
		[Category("CanController")]
		[Description("Specifies the CAN controller base address.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaseAddress")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("4294967295")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.IntegerParameter)]
		[PropertyType(EnumPropertyType.Resource)]
		public long CanControllerBaseAddress
		{
			get { return _CanControllerBaseAddress.GetValue(); }
			set { _CanControllerBaseAddress.SetValue(value); }
		}
		/// <summary>
		/// This parameter provides the controller ID which is unique in a given CAN Driver. The value for this parameter starts with 0 and continue without any  gaps.
		/// </summary>
		[Category("CanController")]
		[Description("This parameter provides the controller ID which is unique in a given CAN Driver. The value for this parameter starts with 0 and continue without any gaps.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerId")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(true)]
		[ParameterTypeAttribute(EnumParameterType.IntegerParameter)]
		[PropertyType(EnumPropertyType.Resource)]
		public long CanControllerId
		{
			get { return _CanControllerId.GetValue(); }
			set { _CanControllerId.SetValue(value); }
		}
		/// <summary>
		/// This parameter provides the CanIf abstract controller ID which is globally unique for all Can drivers used by the CanIf Module in the ECU-AL.
		/// </summary>
		[Category("CanController")]
		[Description("This parameter provides the CanIf abstract controller ID which is globally unique for all Can drivers used by the CanIf Module in the ECU-AL.")]
		[DefaultValue("")]
		[OriginAttribute("DSPACESIM_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanIfAbstractControllerId")]
		[MinValueAttribute("0")]
		[MaxValueAttribute("255")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.IntegerParameter)]
		[PropertyType(EnumPropertyType.Resource)]
		public long? CanIfAbstractControllerId
		{
			get { return _CanIfAbstractControllerId.GetValue(); }
			set { _CanIfAbstractControllerId.SetValue(value); }
		}
		/// <summary>
		/// Enables / disables API Can_MainFunction_Read() for handling PDU reception events in polling mode.
		/// </summary>
		[Category("CanController")]
		[Description("Enables / disables API Can_MainFunction_Read() for handling PDU reception events in polling mode.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanRxProcessing")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.EnumerationParameter)]
		[PropertyType(EnumPropertyType.Resource)]
		public EnumCanRxProcessing CanRxProcessing
		{
			get { return _CanRxProcessing.GetValue(); }
			set { _CanRxProcessing.SetValue(value); }
		}
		/// <summary>
		/// Enables / disables API Can_MainFunction_Write() for handling PDU transmission events in polling mode.
		/// </summary>
		[Category("CanController")]
		[Description("Enables / disables API Can_MainFunction_Write() for handling PDU transmission events in polling mode.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanTxProcessing")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.EnumerationParameter)]
		[PropertyType(EnumPropertyType.Resource)]
		public EnumCanTxProcessing CanTxProcessing
		{
			get { return _CanTxProcessing.GetValue(); }
			set { _CanTxProcessing.SetValue(value); }
		}
		/// <summary>
		/// Adds / removes the service Can_CheckWakeup() from the code.
		/// </summary>
		[Category("CanController")]
		[Description("Adds / removes the service Can_CheckWakeup() from the code.")]
		[DefaultValue("false")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupFunctionalityAPI")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BooleanParameter)]
		[PropertyType(EnumPropertyType.Resource)]
		public bool CanWakeupFunctionalityAPI
		{
			get { return _CanWakeupFunctionalityAPI.GetValue(); }
			set { _CanWakeupFunctionalityAPI.SetValue(value); }
		}
		/// <summary>
		/// Enables / disables API Can_MainFunction_Wakeup() for handling wakeup events in polling mode.
		/// </summary>
		[Category("CanController")]
		[Description("Enables / disables API Can_MainFunction_Wakeup() for handling wakeup events in polling mode.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupProcessing")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.EnumerationParameter)]
		[PropertyType(EnumPropertyType.Resource)]
		public EnumCanWakeupProcessing CanWakeupProcessing
		{
			get { return _CanWakeupProcessing.GetValue(); }
			set { _CanWakeupProcessing.SetValue(value); }
		}
		/// <summary>
		/// CAN driver support for wakeup over CAN Bus.
		/// </summary>
		[Category("CanController")]
		[Description("CAN driver support for wakeup over CAN Bus.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSupport")]
		[SymbolicNameValueAttribute(false)]
		[ParameterTypeAttribute(EnumParameterType.BooleanParameter)]
		[PropertyType(EnumPropertyType.Resource)]
		public bool CanWakeupSupport
		{
			get { return _CanWakeupSupport.GetValue(); }
			set { _CanWakeupSupport.SetValue(value); }
		}
		/// <summary>
		/// Reference to baudrate configuration container configured for the Can Controller.
		/// </summary>
		[Category("CanController")]
		[Description("Reference to baudrate configuration container configured for the Can Controller.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerDefaultBaudrate")]
		[ParameterTypeAttribute(EnumParameterType.ReferenceParameter)]
		[PropertyType(EnumPropertyType.ResourceReference)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanController/CanControllerBaudrateConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string CanControllerDefaultBaudrate
		{
			get { return _CanControllerDefaultBaudrate.GetValue(); }
			set { _CanControllerDefaultBaudrate.SetValue(value); }
		}
		/// <summary>
		/// Reference to the CPU clock configuration, which is set in the MCU driver configuration
		/// </summary>
		[Category("CanController")]
		[Description("Reference to the CPU clock configuration, which is set in the MCU driver configuration")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanCpuClockRef")]
		[ParameterTypeAttribute(EnumParameterType.ReferenceParameter)]
		[PropertyType(EnumPropertyType.ResourceReference)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/McuClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string CanCpuClockRef
		{
			get { return _CanCpuClockRef.GetValue(); }
			set { _CanCpuClockRef.SetValue(value); }
		}
		/// <summary>
		/// This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.
		/// </summary>
		[Category("CanController")]
		[Description("This parameter contains a reference to the Wakeup Source for this controller as defined in the ECU State Manager.")]
		[DefaultValue("")]
		[OriginAttribute("AUTOSAR_ECUC")]
		[LowerMultiplicityAttribute("0")]
		[UpperMultiplicityAttribute("1")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSourceRef")]
		[ParameterTypeAttribute(EnumParameterType.SymbolicNameReferenceParameter)]
		[PropertyType(EnumPropertyType.ResourceReference)]
		[DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/EcuMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
		public string CanWakeupSourceRef
		{
			get { return _CanWakeupSourceRef.GetValue(); }
			set { _CanWakeupSourceRef.SetValue(value); }
		}

		/// <summary>
		/// This container contains bit timing related configuration parameters of the CAN controller(s)
		/// </summary>
		[Category("CanControllerBaudrateConfig")]
		[Description("This container contains bit timing related configuration parameters of the CAN controller(s).")]
		[UUIDAttribute("DSECUC:72b85a56-8d38-464c-8352-16b834511bd9")]
		[ShortNameAttribute("CanControllerBaudrateConfig")]
		[LowerMultiplicityAttribute("1")]
		[UpperMultiplicityAttribute("")]
		[DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig")]
		[PropertyType(EnumPropertyType.LocalContainer)]
		[Browsable(false)]
		public IContainers<ICanControllerBaudrateConfig> CanControllerBaudrateConfig
		{
			get { return _CanControllerBaudrateConfig; }
		}

		private Parameter<EnumCanBusoffProcessing> _CanBusoffProcessing;
		
		private Parameter<bool> _CanControllerActivation;
		
		private Parameter<long> _CanControllerBaseAddress;
		
		private Parameter<long> _CanControllerId;
		
		private Parameter<long?> _CanIfAbstractControllerId;
		
		private Parameter<EnumCanRxProcessing> _CanRxProcessing;
		
		private Parameter<EnumCanTxProcessing> _CanTxProcessing;
		
		private Parameter<bool> _CanWakeupFunctionalityAPI;
		
		private Parameter<EnumCanWakeupProcessing> _CanWakeupProcessing;
		
		private Parameter<bool> _CanWakeupSupport;
		
		private Parameter<string> _CanControllerDefaultBaudrate;
		
		private Parameter<string> _CanCpuClockRef;
		
		private Parameter<string> _CanWakeupSourceRef;
		
		
		private Containers<CanControllerBaudrateConfig, ICanControllerBaudrateConfig> _CanControllerBaudrateConfig;
		private static ContainerPropertyInformation[] propertyInformation =
		{
			new ContainerPropertyInformation("CanBusoffProcessing", EnumPropertyType.Resource, new [] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanBusoffProcessing" }),
			new ContainerPropertyInformation("CanControllerActivation", EnumPropertyType.Resource, new [] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerActivation" }),
			new ContainerPropertyInformation("CanControllerBaseAddress", EnumPropertyType.Resource, new [] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaseAddress" }),
			new ContainerPropertyInformation("CanControllerId", EnumPropertyType.Resource, new [] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerId" }),
			new ContainerPropertyInformation("CanIfAbstractControllerId", EnumPropertyType.Resource, new [] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanIfAbstractControllerId" }),
			new ContainerPropertyInformation("CanRxProcessing", EnumPropertyType.Resource, new [] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanRxProcessing" }),
			new ContainerPropertyInformation("CanTxProcessing", EnumPropertyType.Resource, new [] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanTxProcessing" }),
			new ContainerPropertyInformation("CanWakeupFunctionalityAPI", EnumPropertyType.Resource, new [] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupFunctionalityAPI" }),
			new ContainerPropertyInformation("CanWakeupProcessing", EnumPropertyType.Resource, new [] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupProcessing" }),
			new ContainerPropertyInformation("CanWakeupSupport", EnumPropertyType.Resource, new [] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSupport" }),
			new ContainerPropertyInformation("CanControllerDefaultBaudrate", EnumPropertyType.ResourceReference, new [] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerDefaultBaudrate" }),
			new ContainerPropertyInformation("CanCpuClockRef", EnumPropertyType.ResourceReference, new [] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanCpuClockRef" }),
			new ContainerPropertyInformation("CanWakeupSourceRef", EnumPropertyType.ResourceReference, new [] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSourceRef" }),
			new ContainerPropertyInformation("CanControllerBaudrateConfig", EnumPropertyType.LocalContainer, new [] { "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig" }),
		};

		public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}

		void IModuleContainer.SetName(string name)
		{
			base.SetName(name);
		}
		/// <summary>
		/// Check the name of the container
		/// </summary>
		/// <param name="name">name for checking</param>
		/// <returns>true if the checking successful</returns>
		bool IModuleContainer.CheckSetName(string name)
		{
			return base.CheckSetName(name);
		}
		/// <summary>
		/// reference to the definition of this container
		/// </summary>
		string IModuleContainer.DefinitionReference
		{
			get { return base.DefinitionReference; }
		}
		/// <summary>
		/// description of this container
		/// </summary>
		string IModuleContainer.Description
		{
			get { return base.Description; }
			set { base.Description = value; }
		}
	}
}
