namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
	#region Container: CanIfDispatchConfig
	
	/// <summary>
	///	Callout functions with respect to the upper layers. This callout functions defined in this container are common to all configured underlying CAN Drivers / CAN Transceiver Drivers.
    ///    NOTE: These callouts are not supported by all platforms.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("CanIfDispatchConfig")]
    [System.ComponentModel.Description("Callout functions with respect to the upper layers. This callout functions defined in this container are common to all configured underlying CAN Drivers / CAN Transceiver Drivers.\r\nNOTE: These callouts are not supported by all platforms.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:aaec9cb9-013e-4035-8fbb-95ecfddb113f")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfDispatchConfig")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDispatchConfig")]
    [System.ComponentModel.Browsable(false)]
    [torneTec.CmnEcuConfigBaseServices.ContainerType(torneTec.CmnEcuConfigBaseServices.EnumContainerType.Subcontainer)]
    public class CanIfDispatchConfig : torneTec.CmnEcuConfigBaseServices.ContainerBase, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanIfDispatchConfig, torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        /// <summary>
		///	This parameter defines the name of <User_ControllerBusOff>. This parameter depends on the parameter CANIF_USERCTRLBUSOFF_UL. If CANIF_USERCTRLBUSOFF_UL equals CAN_SM the name of <User_ControllerBusOff> is fixed. If CANIF_USERCTRLBUSOFF_UL equals CDD, the name of <User_ControllerBusOff> is selectable.
        /// </summary>
		[System.ComponentModel.Category("CanIfDispatchConfig")]
		[System.ComponentModel.Description("This parameter defines the name of <User_ControllerBusOff>. This parameter depends on the parameter CANIF_USERCTRLBUSOFF_UL. If CANIF_USERCTRLBUSOFF_UL equals CAN_SM the name of <User_ControllerBusOff> is fixed. If CANIF_USERCTRLBUSOFF_UL equals CDD, the name of <User_ControllerBusOff> is selectable.")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserCtrlBusOffName")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.cptRead)]
        public string CanIfDispatchUserCtrlBusOffName
        {
            get { return _CanIfDispatchUserCtrlBusOffName.GetValue(); }
            set { _CanIfDispatchUserCtrlBusOffName.SetValue(value); }
        }

		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _CanIfDispatchUserCtrlBusOffName = null;
		
		/// <summary>
		///	This parameter defines the upper layer (UL) module to which the notifications of all ControllerBusOff events from the CAN Driver modules have to be routed via <User_ControllerBusOff>. There is no possibility to configure no upper layer (UL) module as the provider of <User_ControllerBusOff>.
        /// </summary>
		[System.ComponentModel.Category("CanIfDispatchConfig")]
		[System.ComponentModel.Description("This parameter defines the upper layer (UL) module to which the notifications of all ControllerBusOff events from the CAN Driver modules have to be routed via <User_ControllerBusOff>. There is no possibility to configure no upper layer (UL) module as the provider of <User_ControllerBusOff>.")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserCtrlBusOffUL")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.cptRead)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfDispatchUserCtrlBusOffUL CanIfDispatchUserCtrlBusOffUL
        {
            get { return _CanIfDispatchUserCtrlBusOffUL.GetValue(); }
            set { _CanIfDispatchUserCtrlBusOffUL.SetValue(value); }
        }

		private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfDispatchUserCtrlBusOffUL> _CanIfDispatchUserCtrlBusOffUL = null;
		
		/// <summary>
		///	This parameter defines the name of <User_ValidateWakeupEvent>.  This parameter depends on the parameter CANIF_USERVALIDATEWAKEUPEVENT_UL. CANIF_USERVALIDATEWAKEUPEVENT_UL equals ECUM the name of 
        ///                                <User_ValidateWakeupEvent> is fixed. CANIF_USERVALIDATEWAKEUPEVENT_UL  equals CDD, the name of <User_ValidateWakeupEvent> is selectable. If parameter CANIF_WAKEUP_CHECK_VALIDATION_API is disabled, no 
        ///                                <User_ValidateWakeupEvent> API can be configured.
        /// </summary>
		[System.ComponentModel.Category("CanIfDispatchConfig")]
		[System.ComponentModel.Description("This parameter defines the name of <User_ValidateWakeupEvent>.  This parameter depends on the parameter CANIF_USERVALIDATEWAKEUPEVENT_UL. CANIF_USERVALIDATEWAKEUPEVENT_UL equals ECUM the name of \r\n                                <User_ValidateWakeupEvent> is fixed. CANIF_USERVALIDATEWAKEUPEVENT_UL  equals CDD, the name of <User_ValidateWakeupEvent> is selectable. If parameter CANIF_WAKEUP_CHECK_VALIDATION_API is disabled, no \r\n                                <User_ValidateWakeupEvent> API can be configured.")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserValidateWakeupEventName")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.cptRead)]
        public string CanIfDispatchUserValidateWakeupEventName
        {
            get { return _CanIfDispatchUserValidateWakeupEventName.GetValue(); }
            set { _CanIfDispatchUserValidateWakeupEventName.SetValue(value); }
        }

		private torneTec.CmnEcuConfigBaseServices.Parameter<string> _CanIfDispatchUserValidateWakeupEventName = null;
		
		/// <summary>
		///	This parameter defines the upper layer (UL) module to which the notifications about positive former requested wake up sources have to be routed via <User_ValidateWakeupEvent>. If parameter CANIF_WAKEUP_CHECK_VALIDATION_API is disabled, this parameter cannot be configured.
        /// </summary>
		[System.ComponentModel.Category("CanIfDispatchConfig")]
		[System.ComponentModel.Description("This parameter defines the upper layer (UL) module to which the notifications about positive former requested wake up sources have to be routed via <User_ValidateWakeupEvent>. If parameter CANIF_WAKEUP_CHECK_VALIDATION_API is disabled, this parameter cannot be configured.")]
        [torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
		[System.ComponentModel.DefaultValue("")]
		[torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
		[torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserValidateWakeupEventUL")]
        [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.cptRead)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfDispatchUserValidateWakeupEventUL CanIfDispatchUserValidateWakeupEventUL
        {
            get { return _CanIfDispatchUserValidateWakeupEventUL.GetValue(); }
            set { _CanIfDispatchUserValidateWakeupEventUL.SetValue(value); }
        }

		private torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfDispatchUserValidateWakeupEventUL> _CanIfDispatchUserValidateWakeupEventUL = null;

		private void _init()
		{
			_CanIfDispatchUserCtrlBusOffName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanIfDispatchUserCtrlBusOffName");
			_CanIfDispatchUserCtrlBusOffName.SetValue("");
			_CanIfDispatchUserCtrlBusOffUL = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfDispatchUserCtrlBusOffUL>(this, "CanIfDispatchUserCtrlBusOffUL");
			_CanIfDispatchUserValidateWakeupEventName = new torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanIfDispatchUserValidateWakeupEventName");
			_CanIfDispatchUserValidateWakeupEventName.SetValue("");
			_CanIfDispatchUserValidateWakeupEventUL = new torneTec.CmnEcuConfigBaseServices.Parameter<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.EnumCanIfDispatchUserValidateWakeupEventUL>(this, "CanIfDispatchUserValidateWakeupEventUL");
		}

		/// <summary>
		/// CanIfDispatchConfig constructor 
		/// </summary>
		public CanIfDispatchConfig()
        {
            _init();
        }
		
		/// <summary>
		/// CanIfDispatchConfig constructor 
		/// </summary>
		public CanIfDispatchConfig(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
				base(parent, name)
        {
            _init();
        }
		
		public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
		{
			return propertyInformation;
		}
		private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] { new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfDispatchUserCtrlBusOffName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.cptRead, new string[] {  "/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserCtrlBusOffName" }), 
		new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfDispatchUserCtrlBusOffUL", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.cptRead, new string[] {  "/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserCtrlBusOffUL" }), 
		new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfDispatchUserValidateWakeupEventName", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.cptRead, new string[] {  "/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserValidateWakeupEventName" }), 
		new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfDispatchUserValidateWakeupEventUL", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.cptRead, new string[] {  "/torneTec_Sim/CanIf/CanIfDispatchConfig/CanIfDispatchUserValidateWakeupEventUL" })};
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
	}
	
	#endregion
}
