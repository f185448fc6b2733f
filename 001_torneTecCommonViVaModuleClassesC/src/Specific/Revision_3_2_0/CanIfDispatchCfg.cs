using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
  /// <summary>
  /// Callback functions provided by upper layer modules of the CanIf.
  /// The callback functions defined in this container are common
  /// to all configured CAN Driver / CAN Transceiver Driver modules.
  /// </summary>
  [Category("CanIfDispatchCfg")]
  [Description("Callback functions provided by upper layer modules of the CanIf. The callback functions defined in this container are common to all configured CAN Driver / CAN Transceiver Driver modules.")]
  [UUIDAttribute("DSECUC:52d24d08-009a-436a-9447-7dd6bfc13ef3")]
  [ShortNameAttribute("CanIfDispatchCfg")]
  [LowerMultiplicityAttribute("1")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDispatchCfg")]
  [System.ComponentModel.Browsable(false)]
  [ContainerTypeAttribute(EnumContainerType.Template)]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  public class CanIfDispatchCfg : torneTec.CmnEcuConfigBaseServices.ContainerBase, ICanIfDispatchCfg, torneTec.CmnEcuConfigBaseServices.IModuleContainer
  {
    /// <summary>
    /// Initializes a new instance of the CanIfDispatchCfg class.
    /// </summary>
    public CanIfDispatchCfg() : 
            base()
    {
      this._init();
    }
    
    /// <summary>
    /// Initializes a new instance of the CanIfDispatchCfg class.
    /// <param name="parent">The parent container.</param>
    /// <param name="name">The short name.</param>
    /// </summary>
    public CanIfDispatchCfg(torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
            base(parent, name)
    {
      this._init();
    }
    
    #region "Methods"
    private void _init()
    {
      this._CanIfDispatchUserCheckTrcvWakeFlagIndicationName = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "CanIfDispatchUserCheckTrcvWakeFlagIndicationName");
      this._CanIfDispatchUserCheckTrcvWakeFlagIndicationUL = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<EnumCanIfDispatchUserCheckTrcvWakeFlagIndicationUL>>(this, "CanIfDispatchUserCheckTrcvWakeFlagIndicationUL");
      this._CanIfDispatchUserClearTrcvWufFlagIndicationName = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "CanIfDispatchUserClearTrcvWufFlagIndicationName");
      this._CanIfDispatchUserClearTrcvWufFlagIndicationUL = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<EnumCanIfDispatchUserClearTrcvWufFlagIndicationUL>>(this, "CanIfDispatchUserClearTrcvWufFlagIndicationUL");
      this._CanIfDispatchUserConfirmPnAvailabilityName = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "CanIfDispatchUserConfirmPnAvailabilityName");
      this._CanIfDispatchUserConfirmPnAvailabilityUL = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<EnumCanIfDispatchUserConfirmPnAvailabilityUL>>(this, "CanIfDispatchUserConfirmPnAvailabilityUL");
      this._CanIfDispatchUserCtrlBusOffName = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "CanIfDispatchUserCtrlBusOffName");
      this._CanIfDispatchUserCtrlBusOffUL = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumCanIfDispatchUserCtrlBusOffUL>(this, "CanIfDispatchUserCtrlBusOffUL");
      this._CanIfDispatchUserCtrlModeIndicationName = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "CanIfDispatchUserCtrlModeIndicationName");
      this._CanIfDispatchUserCtrlModeIndicationUL = new torneTec.CmnEcuConfigBaseServices.Parameter<EnumCanIfDispatchUserCtrlModeIndicationUL>(this, "CanIfDispatchUserCtrlModeIndicationUL");
      this._CanIfDispatchUserTrcvModeIndicationName = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "CanIfDispatchUserTrcvModeIndicationName");
      this._CanIfDispatchUserTrcvModeIndicationUL = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<EnumCanIfDispatchUserTrcvModeIndicationUL>>(this, "CanIfDispatchUserTrcvModeIndicationUL");
      this._CanIfDispatchUserValidateWakeupEventName = new torneTec.CmnEcuConfigBaseServices.Parameter<System.String>(this, "CanIfDispatchUserValidateWakeupEventName");
      this._CanIfDispatchUserValidateWakeupEventUL = new torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<EnumCanIfDispatchUserValidateWakeupEventUL>>(this, "CanIfDispatchUserValidateWakeupEventUL");
    }
    #endregion
    
    #region "Properties"
    /// <summary>
    /// This parameter defines the name of &lt;User_ClearTrcvWufFlagIndication&gt;.
    /// </summary>
    [Category("CanIfDispatchCfg")]
    [Description("This parameter defines the name of <User_ClearTrcvWufFlagIndication>.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserCheckTrcvWakeFlagIndicationName")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.STRING)]
    [PropertyTypeAttribute(EnumPropertyType.Switchable)]
    public string CanIfDispatchUserCheckTrcvWakeFlagIndicationName
    {
      get
      {
        return this._CanIfDispatchUserCheckTrcvWakeFlagIndicationName.GetValue();
      }
      set
      {
        this._CanIfDispatchUserCheckTrcvWakeFlagIndicationName.SetValue(value);
      }
    }
    
    /// <summary>
    /// This parameter defines the upper layer module to which the CheckTrcvWakeFlagIndication from the
    /// Driver modules have to be routed.
    /// </summary>
    [Category("CanIfDispatchCfg")]
    [Description("This parameter defines the upper layer module to which the CheckTrcvWakeFlagIndication from the Driver modules have to be routed.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserCheckTrcvWakeFlagIndicationUL")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
    [PropertyTypeAttribute(EnumPropertyType.Switchable)]
    public EnumCanIfDispatchUserCheckTrcvWakeFlagIndicationUL? CanIfDispatchUserCheckTrcvWakeFlagIndicationUL
    {
      get
      {
        return this._CanIfDispatchUserCheckTrcvWakeFlagIndicationUL.GetValue();
      }
      set
      {
        this._CanIfDispatchUserCheckTrcvWakeFlagIndicationUL.SetValue(value);
      }
    }
    
    /// <summary>
    /// This parameter defines the name of &lt;User_ClearTrcvWufFlagIndication&gt;.
    /// </summary>
    [Category("CanIfDispatchCfg")]
    [Description("This parameter defines the name of <User_ClearTrcvWufFlagIndication>.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserClearTrcvWufFlagIndicationName")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.STRING)]
    [PropertyTypeAttribute(EnumPropertyType.Switchable)]
    public string CanIfDispatchUserClearTrcvWufFlagIndicationName
    {
      get
      {
        return this._CanIfDispatchUserClearTrcvWufFlagIndicationName.GetValue();
      }
      set
      {
        this._CanIfDispatchUserClearTrcvWufFlagIndicationName.SetValue(value);
      }
    }
    
    /// <summary>
    /// This parameter defines the upper layer module to which the ClearTrcvWufFlagIndication from the Driver modules have to be routed.
    /// </summary>
    [Category("CanIfDispatchCfg")]
    [Description("This parameter defines the upper layer module to which the ClearTrcvWufFlagIndication from the Driver modules have to be routed.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserClearTrcvWufFlagIndicationUL")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
    [PropertyTypeAttribute(EnumPropertyType.Switchable)]
    public EnumCanIfDispatchUserClearTrcvWufFlagIndicationUL? CanIfDispatchUserClearTrcvWufFlagIndicationUL
    {
      get
      {
        return this._CanIfDispatchUserClearTrcvWufFlagIndicationUL.GetValue();
      }
      set
      {
        this._CanIfDispatchUserClearTrcvWufFlagIndicationUL.SetValue(value);
      }
    }
    
    /// <summary>
    /// This parameter defines the name of &lt;User_ConfirmPnAvailability&gt;. If CANIF_DISPATCH_USERCONFIRMPNAVAILABILITY_UL equals CAN_SM the name of
    /// &lt;User_ConfirmPnAvailability&gt; is fixed. If it equals CDD, the name is selectable. If CANIF_PUBLIC_PN_SUPPORT equals False,
    /// this parameter shall not be configurable.
    /// </summary>
    [Category("CanIfDispatchCfg")]
    [Description("This parameter defines the name of <User_ConfirmPnAvailability>. If CANIF_DISPATCH_USERCONFIRMPNAVAILABILITY_UL equals CAN_SM the name of <User_ConfirmPnAvailability> is fixed. If it equals CDD, the name is selectable. If CANIF_PUBLIC_PN_SUPPORT equals False, this parameter shall not be configurable.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserConfirmPnAvailabilityName")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.STRING)]
    [PropertyTypeAttribute(EnumPropertyType.Switchable)]
    public string CanIfDispatchUserConfirmPnAvailabilityName
    {
      get
      {
        return this._CanIfDispatchUserConfirmPnAvailabilityName.GetValue();
      }
      set
      {
        this._CanIfDispatchUserConfirmPnAvailabilityName.SetValue(value);
      }
    }
    
    /// <summary>
    /// This parameter defines the upper layer module to which the ConfirmPnAvailability
    /// notification from the Driver modules have to be routed. If
    /// CANIF_PUBLIC_PN_SUPPORT equals False, this parameter shall not be
    /// configurable.
    /// </summary>
    [Category("CanIfDispatchCfg")]
    [Description("This parameter defines the upper layer module to which the ConfirmPnAvailability notification from the Driver modules have to be routed. If CANIF_PUBLIC_PN_SUPPORT equals False, this parameter shall not be configurable.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserConfirmPnAvailabilityUL")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
    [PropertyTypeAttribute(EnumPropertyType.Switchable)]
    public EnumCanIfDispatchUserConfirmPnAvailabilityUL? CanIfDispatchUserConfirmPnAvailabilityUL
    {
      get
      {
        return this._CanIfDispatchUserConfirmPnAvailabilityUL.GetValue();
      }
      set
      {
        this._CanIfDispatchUserConfirmPnAvailabilityUL.SetValue(value);
      }
    }
    
    /// <summary>
    /// This parameter defines the name of &lt;User_ControllerBusOff&gt;.
    /// </summary>
    [Category("CanIfDispatchCfg")]
    [Description("This parameter defines the name of <User_ControllerBusOff>.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserCtrlBusOffName")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.STRING)]
    [PropertyTypeAttribute(EnumPropertyType.Switchable)]
    public string CanIfDispatchUserCtrlBusOffName
    {
      get
      {
        return this._CanIfDispatchUserCtrlBusOffName.GetValue();
      }
      set
      {
        this._CanIfDispatchUserCtrlBusOffName.SetValue(value);
      }
    }
    
    /// <summary>
    /// This parameter defines the upper layer (UL) module to which the notifications
    /// of all ControllerBusOff events from the CAN Driver modules have to be routed via
    /// &lt;User_ControllerBusOff&gt;.
    /// </summary>
    [Category("CanIfDispatchCfg")]
    [Description("This parameter defines the upper layer (UL) module to which the notifications of all ControllerBusOff events from the CAN Driver modules have to be routed via <User_ControllerBusOff>.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserCtrlBusOffUL")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
    [PropertyTypeAttribute(EnumPropertyType.Switchable)]
    public EnumCanIfDispatchUserCtrlBusOffUL CanIfDispatchUserCtrlBusOffUL
    {
      get
      {
        return this._CanIfDispatchUserCtrlBusOffUL.GetValue();
      }
      set
      {
        this._CanIfDispatchUserCtrlBusOffUL.SetValue(value);
      }
    }
    
    /// <summary>
    /// This parameter defines the name of &lt;User_ControllerModeIndication&gt;.
    /// </summary>
    [Category("CanIfDispatchCfg")]
    [Description("This parameter defines the name of <User_ControllerModeIndication>.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserCtrlModeIndicationName")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.STRING)]
    [PropertyTypeAttribute(EnumPropertyType.Switchable)]
    public string CanIfDispatchUserCtrlModeIndicationName
    {
      get
      {
        return this._CanIfDispatchUserCtrlModeIndicationName.GetValue();
      }
      set
      {
        this._CanIfDispatchUserCtrlModeIndicationName.SetValue(value);
      }
    }
    
    /// <summary>
    /// This parameter defines the upper layer (UL) module to which the notifications
    /// of all ControllerTransition events from the CAN Driver modules have to be
    /// routed
    /// </summary>
    [Category("CanIfDispatchCfg")]
    [Description("This parameter defines the upper layer (UL) module to which the notifications of all ControllerTransition events from the CAN Driver modules have to be routed")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserCtrlModeIndicationUL")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
    [PropertyTypeAttribute(EnumPropertyType.Switchable)]
    public EnumCanIfDispatchUserCtrlModeIndicationUL CanIfDispatchUserCtrlModeIndicationUL
    {
      get
      {
        return this._CanIfDispatchUserCtrlModeIndicationUL.GetValue();
      }
      set
      {
        this._CanIfDispatchUserCtrlModeIndicationUL.SetValue(value);
      }
    }
    
    /// <summary>
    /// This parameter defines the name of &lt;User_TrcvModeIndication&gt;.
    /// </summary>
    [Category("CanIfDispatchCfg")]
    [Description("This parameter defines the name of <User_TrcvModeIndication>.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserTrcvModeIndicationName")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.STRING)]
    [PropertyTypeAttribute(EnumPropertyType.Switchable)]
    public string CanIfDispatchUserTrcvModeIndicationName
    {
      get
      {
        return this._CanIfDispatchUserTrcvModeIndicationName.GetValue();
      }
      set
      {
        this._CanIfDispatchUserTrcvModeIndicationName.SetValue(value);
      }
    }
    
    /// <summary>
    /// This parameter defines the upper layer (UL) module to which the notifications
    /// of all TransceiverTransition events from the CAN Transceiver Driver modules
    /// have to be routed via &lt;User_TrcvModeIndication&gt;.
    /// If no UL module is configured, no upper layer callback function will be called.
    /// </summary>
    [Category("CanIfDispatchCfg")]
    [Description("This parameter defines the upper layer (UL) module to which the notifications of all TransceiverTransition events from the CAN Transceiver Driver modules have to be routed via <User_TrcvModeIndication>. If no UL module is configured, no upper layer callback function will be called.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserTrcvModeIndicationUL")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
    [PropertyTypeAttribute(EnumPropertyType.Switchable)]
    public EnumCanIfDispatchUserTrcvModeIndicationUL? CanIfDispatchUserTrcvModeIndicationUL
    {
      get
      {
        return this._CanIfDispatchUserTrcvModeIndicationUL.GetValue();
      }
      set
      {
        this._CanIfDispatchUserTrcvModeIndicationUL.SetValue(value);
      }
    }
    
    /// <summary>
    /// This parameter defines the name of &lt;User_ValidateWakeupEvent&gt;.
    /// This
    /// </summary>
    [Category("CanIfDispatchCfg")]
    [Description("This parameter defines the name of <User_ValidateWakeupEvent>. This")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserValidateWakeupEventName")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.STRING)]
    [PropertyTypeAttribute(EnumPropertyType.Switchable)]
    public string CanIfDispatchUserValidateWakeupEventName
    {
      get
      {
        return this._CanIfDispatchUserValidateWakeupEventName.GetValue();
      }
      set
      {
        this._CanIfDispatchUserValidateWakeupEventName.SetValue(value);
      }
    }
    
    /// <summary>
    /// This parameter defines the upper layer (UL) module to which the notifications
    /// about positive former requested wake up sources have to be routed via
    /// &lt;User_ValidateWakeupEvent&gt;.
    /// If parameter CANIF_WAKEUP_CHECK_VALIDATION_API is disabled, this
    /// parameter cannot be configured.
    /// </summary>
    [Category("CanIfDispatchCfg")]
    [Description("This parameter defines the upper layer (UL) module to which the notifications about positive former requested wake up sources have to be routed via <User_ValidateWakeupEvent>. If parameter CANIF_WAKEUP_CHECK_VALIDATION_API is disabled, this parameter cannot be configured.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserValidateWakeupEventUL")]
    [torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
    [PropertyTypeAttribute(EnumPropertyType.Switchable)]
    public EnumCanIfDispatchUserValidateWakeupEventUL? CanIfDispatchUserValidateWakeupEventUL
    {
      get
      {
        return this._CanIfDispatchUserValidateWakeupEventUL.GetValue();
      }
      set
      {
        this._CanIfDispatchUserValidateWakeupEventUL.SetValue(value);
      }
    }
    #endregion
    #region "Attributes"
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _CanIfDispatchUserCheckTrcvWakeFlagIndicationName;
    
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<EnumCanIfDispatchUserCheckTrcvWakeFlagIndicationUL>> _CanIfDispatchUserCheckTrcvWakeFlagIndicationUL;
    
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _CanIfDispatchUserClearTrcvWufFlagIndicationName;
    
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<EnumCanIfDispatchUserClearTrcvWufFlagIndicationUL>> _CanIfDispatchUserClearTrcvWufFlagIndicationUL;
    
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _CanIfDispatchUserConfirmPnAvailabilityName;
    
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<EnumCanIfDispatchUserConfirmPnAvailabilityUL>> _CanIfDispatchUserConfirmPnAvailabilityUL;
    
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _CanIfDispatchUserCtrlBusOffName;
    
    private torneTec.CmnEcuConfigBaseServices.Parameter<EnumCanIfDispatchUserCtrlBusOffUL> _CanIfDispatchUserCtrlBusOffUL;
    
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _CanIfDispatchUserCtrlModeIndicationName;
    
    private torneTec.CmnEcuConfigBaseServices.Parameter<EnumCanIfDispatchUserCtrlModeIndicationUL> _CanIfDispatchUserCtrlModeIndicationUL;
    
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _CanIfDispatchUserTrcvModeIndicationName;
    
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<EnumCanIfDispatchUserTrcvModeIndicationUL>> _CanIfDispatchUserTrcvModeIndicationUL;
    
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.String> _CanIfDispatchUserValidateWakeupEventName;
    
    private torneTec.CmnEcuConfigBaseServices.Parameter<System.Nullable<EnumCanIfDispatchUserValidateWakeupEventUL>> _CanIfDispatchUserValidateWakeupEventUL;
    #endregion
    
    private static ContainerPropertyInformation[] propertyInformation = 
    {
        new ContainerPropertyInformation("CanIfDispatchUserCheckTrcvWakeFlagIndicationName", EnumPropertyType.Switchable, new string[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserCheckTrcvWakeFlagIndicationName"}),
        new ContainerPropertyInformation("CanIfDispatchUserCheckTrcvWakeFlagIndicationUL", EnumPropertyType.Switchable, new string[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserCheckTrcvWakeFlagIndicationUL"}),
        new ContainerPropertyInformation("CanIfDispatchUserClearTrcvWufFlagIndicationName", EnumPropertyType.Switchable, new string[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserClearTrcvWufFlagIndicationName"}),
        new ContainerPropertyInformation("CanIfDispatchUserClearTrcvWufFlagIndicationUL", EnumPropertyType.Switchable, new string[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserClearTrcvWufFlagIndicationUL"}),
        new ContainerPropertyInformation("CanIfDispatchUserConfirmPnAvailabilityName", EnumPropertyType.Switchable, new string[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserConfirmPnAvailabilityName"}),
        new ContainerPropertyInformation("CanIfDispatchUserConfirmPnAvailabilityUL", EnumPropertyType.Switchable, new string[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserConfirmPnAvailabilityUL"}),
        new ContainerPropertyInformation("CanIfDispatchUserCtrlBusOffName", EnumPropertyType.Switchable, new string[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserCtrlBusOffName"}),
        new ContainerPropertyInformation("CanIfDispatchUserCtrlBusOffUL", EnumPropertyType.Switchable, new string[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserCtrlBusOffUL"}),
        new ContainerPropertyInformation("CanIfDispatchUserCtrlModeIndicationName", EnumPropertyType.Switchable, new string[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserCtrlModeIndicationName"}),
        new ContainerPropertyInformation("CanIfDispatchUserCtrlModeIndicationUL", EnumPropertyType.Switchable, new string[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserCtrlModeIndicationUL"}),
        new ContainerPropertyInformation("CanIfDispatchUserTrcvModeIndicationName", EnumPropertyType.Switchable, new string[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserTrcvModeIndicationName"}),
        new ContainerPropertyInformation("CanIfDispatchUserTrcvModeIndicationUL", EnumPropertyType.Switchable, new string[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserTrcvModeIndicationUL"}),
        new ContainerPropertyInformation("CanIfDispatchUserValidateWakeupEventName", EnumPropertyType.Switchable, new string[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserValidateWakeupEventName"}),
        new ContainerPropertyInformation("CanIfDispatchUserValidateWakeupEventUL", EnumPropertyType.Switchable, new string[] {"/torneTec_Sim/CanIf/CanIfDispatchCfg/CanIfDispatchUserValidateWakeupEventUL"})};
    
    public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    
    
    #region "Interface Methods"
        
    /// <summary>
    /// Calls the <see cref="SetName" /> method.
    /// </summary>
    void torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
    {
      base.SetName(name);
    }
    
    /// <summary>
    /// Calls the <see cref="CheckSetName" /> method.
    /// </summary>
    /// <param name="name">The new value for the short name.</param>
    bool torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
    {
      return base.CheckSetName(name);
    }
    
    /// <summary>
    /// Gets the definition reference (DefinitionRef) of this container.
    /// </summary>
    string torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
    {
      get
      {
        return base.DefinitionReference;
      }
    }
    
    /// <summary>
    /// Calls the base <see cref="Description" /> property.
    /// </summary>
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
    #endregion
  }
}
