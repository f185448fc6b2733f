using System.CodeDom.Compiler;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;
using torneTec.CmnEcuConfigBaseServices;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    /// <summary>
    /// Callout functions with respect to the upper layers. This
    /// callout functions defined in this container are common to all configured underlying CAN Drivers / CAN Transceiver
    /// Drivers.
    /// NOTE: These callouts are not supported by all platforms.
    /// </summary>
    [System.ComponentModel.Category("CanIfDispatchConfig")]
    [torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:aaec9cb9-013e-4035-8fbb-95ecfddb113f")]
    [torneTec.CmnEcuConfigBaseServices.ShortName("CanIfDispatchConfig")]
    [System.ComponentModel.Description("Callout functions with respect to the upper layers. This callout functions defined in this container are common to all configured underlying CAN Drivers / CAN Transceiver Drivers.\r\nNOTE: These callouts are not supported by all platforms.")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchConfig")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Browsable(false)]
    [ContainerType(EnumContainerType.Configuration)]
    public class CanIfDispatchConfig : ContainerBase, ICanIfDispatchConfig
    {
		#region Constructors
		public CanIfDispatchConfig() : base()
		{
			_init();
		}

		public CanIfDispatchConfig(IContainerHome parent, string name) : base(parent, name)
		{
			_init();
		}
		#endregion
        
		#region --- Parameters ---

		private Parameter<string> _CanIfDispatchUserCtrlBusOffName;

		/// <summary>
		/// This parameter defines the name of &lt;User_ControllerBusOff&gt;.
		/// This parameter depends on the parameter CANIF_USERCTRLBUSOFF_UL.
		///  If CANIF_USERCTRLBUSOFF_UL equals CAN_SM the name of &lt;User_ControllerBusOff&gt; is fixed.
		///  If CANIF_USERCTRLBUSOFF_UL equals CDD, the name of &lt;User_ControllerBusOff&gt; is selectable.
		/// </summary>
		[System.ComponentModel.Category("CanIfDispatchConfig")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserCtrlBusOffName")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
		[System.ComponentModel.Description("This parameter defines the name of <User_ControllerBusOff>. This parameter depends on the parameter CANIF_USERCTRLBUSOFF_UL. If CANIF_USERCTRLBUSOFF_UL equals CAN_SM the name of <User_ControllerBusOff> is fixed. If CANIF_USERCTRLBUSOFF_UL equals CDD, the name of <User_ControllerBusOff> is selectable.")]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.STRING)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.mandatory)]
		public string CanIfDispatchUserCtrlBusOffName
		{
			get { return _CanIfDispatchUserCtrlBusOffName.GetValue();}
			set { _CanIfDispatchUserCtrlBusOffName.SetValue(value);}
		}

		private Parameter<EnumCanIfDispatchUserCtrlBusOffUL> _CanIfDispatchUserCtrlBusOffUL;

		/// <summary>
		/// This parameter defines the upper layer (UL) module to which
		/// the notifications of all ControllerBusOff events from the CAN Driver modules have to be routed via
		/// &lt;User_ControllerBusOff&gt;.
		/// There is no possibility to configure no upper layer (UL) module as the provider of &lt;User_ControllerBusOff&gt;.
		/// </summary>
		[System.ComponentModel.Category("CanIfDispatchConfig")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserCtrlBusOffUL")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
		[System.ComponentModel.Description("This parameter defines the upper layer (UL) module to which the notifications of all ControllerBusOff events from the CAN Driver modules have to be routed via <User_ControllerBusOff>. There is no possibility to configure no upper layer (UL) module as the provider of <User_ControllerBusOff>.")]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.ENUMERATION_PARAMETER)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.mandatory)]
		public EnumCanIfDispatchUserCtrlBusOffUL CanIfDispatchUserCtrlBusOffUL
		{
			get { return _CanIfDispatchUserCtrlBusOffUL.GetValue();}
			set { _CanIfDispatchUserCtrlBusOffUL.SetValue(value);}
		}

		private Parameter<string> _CanIfDispatchUserValidateWakeupEventName;

		/// <summary>
		/// This parameter defines the name of  &lt;User_ValidateWakeupEvent&gt;. 
		/// This parameter depends on the parameter CANIF_USERVALIDATEWAKEUPEVENT_UL.
		///  CANIF_USERVALIDATEWAKEUPEVENT_UL equals ECUM the name of 
		///                                 &lt;User_ValidateWakeupEvent&gt; is fixed.
		///  CANIF_USERVALIDATEWAKEUPEVENT_UL  equals CDD, the name of &lt;User_ValidateWakeupEvent&gt; is selectable.
		///  If parameter CANIF_WAKEUP_CHECK_VALIDATION_API is disabled,
		///                                 no  &lt;User_ValidateWakeupEvent&gt; API can be configured.
		/// </summary>
		[System.ComponentModel.Category("CanIfDispatchConfig")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserValidateWakeupEventName")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
		[System.ComponentModel.Description("This parameter defines the name of <User_ValidateWakeupEvent>.  This parameter depends on the parameter CANIF_USERVALIDATEWAKEUPEVENT_UL. CANIF_USERVALIDATEWAKEUPEVENT_UL equals ECUM the name of \r\n                                <User_ValidateWakeupEvent> is fixed. CANIF_USERVALIDATEWAKEUPEVENT_UL  equals CDD, the name of <User_ValidateWakeupEvent> is selectable. If parameter CANIF_WAKEUP_CHECK_VALIDATION_API is disabled, no \r\n                                <User_ValidateWakeupEvent> API can be configured.")]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.STRING)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.mandatory)]
		public string CanIfDispatchUserValidateWakeupEventName
		{
			get { return _CanIfDispatchUserValidateWakeupEventName.GetValue();}
			set { _CanIfDispatchUserValidateWakeupEventName.SetValue(value);}
		}

		private Parameter<EnumCanIfDispatchUserValidateWakeupEventUL> _CanIfDispatchUserValidateWakeupEventUL;

		/// <summary>
		/// This parameter defines the upper layer (UL) module to which the notifications about positive former requested wake up
		/// sources have to be routed via  &lt;User_ValidateWakeupEvent&gt;.
		/// If parameter CANIF_WAKEUP_CHECK_VALIDATION_API is disabled, this parameter cannot be configured.
		/// </summary>
		[System.ComponentModel.Category("CanIfDispatchConfig")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.Origin("AUTOSAR_ECUC")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
		[torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserValidateWakeupEventUL")]
		[torneTec.CmnEcuConfigBaseServices.SymbolicNameValue(false)]
		[System.ComponentModel.Description("This parameter defines the upper layer (UL) module to which the notifications about positive former requested wake up sources have to be routed via <User_ValidateWakeupEvent>. If parameter CANIF_WAKEUP_CHECK_VALIDATION_API is disabled, this parameter cannot be configured.")]
		[torneTec.CmnEcuConfigBaseServices.ParameterType(EnumParameterType.ENUMERATION_PARAMETER)]
		[torneTec.CmnEcuConfigBaseServices.PropertyType(EnumPropertyType.mandatory)]
		public EnumCanIfDispatchUserValidateWakeupEventUL CanIfDispatchUserValidateWakeupEventUL
		{
			get { return _CanIfDispatchUserValidateWakeupEventUL.GetValue();}
			set { _CanIfDispatchUserValidateWakeupEventUL.SetValue(value);}
		}

		#endregion

		#region --- Initialize ---
        void _init()
		{
            _CanIfDispatchUserCtrlBusOffName = new Parameter<string>(this, "CanIfDispatchUserCtrlBusOffName");
            _CanIfDispatchUserCtrlBusOffName.SetValue("");
            _CanIfDispatchUserCtrlBusOffUL = new Parameter<EnumCanIfDispatchUserCtrlBusOffUL>(this, "CanIfDispatchUserCtrlBusOffUL");
            _CanIfDispatchUserValidateWakeupEventName = new Parameter<string>(this, "CanIfDispatchUserValidateWakeupEventName");
            _CanIfDispatchUserValidateWakeupEventName.SetValue("");
            _CanIfDispatchUserValidateWakeupEventUL = new Parameter<EnumCanIfDispatchUserValidateWakeupEventUL>(this, "CanIfDispatchUserValidateWakeupEventUL");
		}
				#endregion

		#region --- Additional information provider ---

		private static ContainerPropertyInformation[] propertyInformation = {
					new ContainerPropertyInformation("CanIfDispatchUserCtrlBusOffName", EnumPropertyType.mandatory, new string[] {"/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserCtrlBusOffName"}),
					new ContainerPropertyInformation("CanIfDispatchUserCtrlBusOffUL", EnumPropertyType.mandatory, new string[] {"/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserCtrlBusOffUL"}),
					new ContainerPropertyInformation("CanIfDispatchUserValidateWakeupEventName", EnumPropertyType.mandatory, new string[] {"/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserValidateWakeupEventName"}),
					new ContainerPropertyInformation("CanIfDispatchUserValidateWakeupEventUL", EnumPropertyType.mandatory, new string[] {"/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserValidateWakeupEventUL"}),
					};
		public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		#endregion
		#region ### explicitly implemented members ###

		#region ### members of interface: torneTec.CmnEcuConfigBaseServices.IModuleContainer ###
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
			get { return base.DefinitionReference;}
		}
		string torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
		{
			get { return base.Description;}
			set { base.Description = value;}
		}
		#endregion ### members of interface: torneTec.CmnEcuConfigBaseServices.IModuleContainer ###
		#endregion ### explicitly implemented members ###
	}
}
