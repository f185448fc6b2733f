namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
  using torneTec.CmnEcuConfigBaseServices;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
  
  
  [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:0207ccc4-e24d-4662-9d1f-6da8bbe10306")]
  [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfPublicCfg")]
  [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
  [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg")]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumContainerType.PROJECT)]
  [Category("CanIfPublicCfg")]
  [Description("This container contains the public configuration (parameters) of the CAN Interface.")]
  [Browsable(false)]
  public class CanIfPublicCfg : ContainerBase, ICanIfPublicCfg, IModuleContainer
  {
    
    private Parameter<bool> _CanIfDevErrorDetect;
    
    private Parameter<Nullable<bool>> _CanIfMetaDataSupport;
    
    private Parameter<bool> _CanIfPublicCancelTransmitSupport;
    
    private Parameters<string> _CanIfPublicCddHeaderFile;
    
    private Parameter<EnumCanIfPublicHandleTypeEnum> _CanIfPublicHandleTypeEnum;
    
    private Parameter<bool> _CanIfPublicIcomSupport;
    
    private Parameter<bool> _CanIfPublicMultipleDrvSupport;
    
    private Parameter<bool> _CanIfPublicPnSupport;
    
    private Parameter<bool> _CanIfPublicReadRxPduDataApi;
    
    private Parameter<bool> _CanIfPublicReadRxPduNotifyStatusApi;
    
    private Parameter<bool> _CanIfPublicReadTxPduNotifyStatusApi;
    
    private Parameter<bool> _CanIfPublicSetDynamicTxIdApi;
    
    private Parameter<bool> _CanIfPublicTxBuffering;
    
    private Parameter<bool> _CanIfPublicTxConfirmPollingSupport;
    
    private Parameter<Nullable<bool>> _CanIfPublicWakeupCheckValidByNM;
    
    private Parameter<bool> _CanIfPublicWakeupCheckValidSupport;
    
    private Parameter<Nullable<bool>> _CanIfSetBaudrateApi;
    
    private Parameter<bool> _CanIfTriggerTransmitSupport;
    
    private Parameter<bool> _CanIfTxOfflineActiveSupport;
    
    private Parameter<bool> _CanIfVersionInfoApi;
    
    private Parameter<bool> _CanIfWakeupSupport;
    
    public CanIfPublicCfg()
    {
      this._init();
    }
    
    public CanIfPublicCfg(
                IContainerHome parent, 
                string name) : 
            base(parent, name)
    {
      this._init();
    }
    
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfDevErrorDetect")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DERIVED)]
    [Category("CanIfPublicCfg")]
    [DefaultValue("false")]
    [Description("Switches the development error detection and notification on or off.")]
    public bool CanIfDevErrorDetect
    {
      get
      {
        return this._CanIfDevErrorDetect.GetValue();
      }
      set
      {
        this._CanIfDevErrorDetect.SetValue(value);
      }
    }
    
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfMetaDataSupport")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DERIVED)]
    [Category("CanIfPublicCfg")]
    [DefaultValue("false")]
    [Description("Enable support for dynamic ID handling using L-SDU MetaData.")]
    public Nullable<bool> CanIfMetaDataSupport
    {
      get
      {
        return this._CanIfMetaDataSupport.GetValue();
      }
      set
      {
        this._CanIfMetaDataSupport.SetValue(value);
      }
    }
    
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicCancelTransmitSupport")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DERIVED)]
    [Category("CanIfPublicCfg")]
    [DefaultValue("")]
    [Description("Configuration parameter to enable/disable dummy API for upper layer modules which allows to " +
        "request the cancellation of an I-PDU.")]
    public bool CanIfPublicCancelTransmitSupport
    {
      get
      {
        return this._CanIfPublicCancelTransmitSupport.GetValue();
      }
      set
      {
        this._CanIfPublicCancelTransmitSupport.SetValue(value);
      }
    }
    
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicCddHeaderFile")]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [DisplayName("CanIfPublicCddHeaderFile [0...inf]")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.STRING)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DERIVED)]
    [Category("CanIfPublicCfg")]
    [DefaultValue("")]
    [Description("Defines header files for callback functions which shall be included in case of CDDs. R" +
        "ange of characters is 1.. 32.")]
    public IParameters<string> CanIfPublicCddHeaderFile
    {
      get
      {
        return this._CanIfPublicCddHeaderFile;
      }
    }
    
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicHandleTypeEnum")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.ENUMERATION)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DERIVED)]
    [Category("CanIfPublicCfg")]
    [DefaultValue("")]
    [Description("This parameter is used to configure the Can_HwHandleType. The Can_HwHandleType repres" +
        "ents the hardware object handles of a CAN hardware unit. For CAN hardware units " +
        "with more than 255 HW objects the extended range shall be used (UINT16).")]
    public EnumCanIfPublicHandleTypeEnum CanIfPublicHandleTypeEnum
    {
      get
      {
        return this._CanIfPublicHandleTypeEnum.GetValue();
      }
      set
      {
        this._CanIfPublicHandleTypeEnum.SetValue(value);
      }
    }
    
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicIcomSupport")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DERIVED)]
    [Category("CanIfPublicCfg")]
    [DefaultValue("false")]
    [Description("Selects support of Pretended Network features in CanIf.")]
    public bool CanIfPublicIcomSupport
    {
      get
      {
        return this._CanIfPublicIcomSupport.GetValue();
      }
      set
      {
        this._CanIfPublicIcomSupport.SetValue(value);
      }
    }
    
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicMultipleDrvSupport")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DERIVED)]
    [Category("CanIfPublicCfg")]
    [DefaultValue("true")]
    [Description("Selects support for multiple CAN Drivers.")]
    public bool CanIfPublicMultipleDrvSupport
    {
      get
      {
        return this._CanIfPublicMultipleDrvSupport.GetValue();
      }
      set
      {
        this._CanIfPublicMultipleDrvSupport.SetValue(value);
      }
    }
    
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicPnSupport")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DERIVED)]
    [Category("CanIfPublicCfg")]
    [DefaultValue("false")]
    [Description("Selects support of Partial Network features in CanIf.")]
    public bool CanIfPublicPnSupport
    {
      get
      {
        return this._CanIfPublicPnSupport.GetValue();
      }
      set
      {
        this._CanIfPublicPnSupport.SetValue(value);
      }
    }
    
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicReadRxPduDataApi")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DERIVED)]
    [Category("CanIfPublicCfg")]
    [DefaultValue("false")]
    [Description("Enables / Disables the API CanIf_ReadRxPduData() for reading received L-SDU data.")]
    public bool CanIfPublicReadRxPduDataApi
    {
      get
      {
        return this._CanIfPublicReadRxPduDataApi.GetValue();
      }
      set
      {
        this._CanIfPublicReadRxPduDataApi.SetValue(value);
      }
    }
    
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicReadRxPduNotifyStatusApi")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DERIVED)]
    [Category("CanIfPublicCfg")]
    [DefaultValue("false")]
    [Description("Enables and disables the API for reading the notification status of receive L-PDUs.")]
    public bool CanIfPublicReadRxPduNotifyStatusApi
    {
      get
      {
        return this._CanIfPublicReadRxPduNotifyStatusApi.GetValue();
      }
      set
      {
        this._CanIfPublicReadRxPduNotifyStatusApi.SetValue(value);
      }
    }
    
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicReadTxPduNotifyStatusApi")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DERIVED)]
    [Category("CanIfPublicCfg")]
    [DefaultValue("false")]
    [Description("Enables and disables the API for reading the notification status of transmit L-PDUs.")]
    public bool CanIfPublicReadTxPduNotifyStatusApi
    {
      get
      {
        return this._CanIfPublicReadTxPduNotifyStatusApi.GetValue();
      }
      set
      {
        this._CanIfPublicReadTxPduNotifyStatusApi.SetValue(value);
      }
    }
    
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicSetDynamicTxIdApi")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DERIVED)]
    [Category("CanIfPublicCfg")]
    [DefaultValue("false")]
    [Description("Enables and disables the API for reconfiguration of the CAN Identifier for each Tran" +
        "smit L-PDU.")]
    public bool CanIfPublicSetDynamicTxIdApi
    {
      get
      {
        return this._CanIfPublicSetDynamicTxIdApi.GetValue();
      }
      set
      {
        this._CanIfPublicSetDynamicTxIdApi.SetValue(value);
      }
    }
    
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicTxBuffering")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DERIVED)]
    [Category("CanIfPublicCfg")]
    [DefaultValue("false")]
    [Description("Enables and disables the buffering of transmit L-PDUs (rejected by the CanDrv) within" +
        " the CAN Interface module.")]
    public bool CanIfPublicTxBuffering
    {
      get
      {
        return this._CanIfPublicTxBuffering.GetValue();
      }
      set
      {
        this._CanIfPublicTxBuffering.SetValue(value);
      }
    }
    
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicTxConfirmPollingSupport")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DERIVED)]
    [Category("CanIfPublicCfg")]
    [DefaultValue("")]
    [Description("Configuration parameter to enable/disable the API to poll for Tx Confirmation state.")]
    public bool CanIfPublicTxConfirmPollingSupport
    {
      get
      {
        return this._CanIfPublicTxConfirmPollingSupport.GetValue();
      }
      set
      {
        this._CanIfPublicTxConfirmPollingSupport.SetValue(value);
      }
    }
    
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicWakeupCheckValidByNM")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DERIVED)]
    [Category("CanIfPublicCfg")]
    [DefaultValue("false")]
    [Description("If enabled, only NM messages shall validate a detected wake-up event in CanIf.")]
    public Nullable<bool> CanIfPublicWakeupCheckValidByNM
    {
      get
      {
        return this._CanIfPublicWakeupCheckValidByNM.GetValue();
      }
      set
      {
        this._CanIfPublicWakeupCheckValidByNM.SetValue(value);
      }
    }
    
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicWakeupCheckValidSupport")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DERIVED)]
    [Category("CanIfPublicCfg")]
    [DefaultValue("false")]
    [Description("Selects support for wake up validation")]
    public bool CanIfPublicWakeupCheckValidSupport
    {
      get
      {
        return this._CanIfPublicWakeupCheckValidSupport.GetValue();
      }
      set
      {
        this._CanIfPublicWakeupCheckValidSupport.SetValue(value);
      }
    }
    
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfSetBaudrateApi")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DERIVED)]
    [Category("CanIfPublicCfg")]
    [DefaultValue("false")]
    [Description("Configuration parameter to enable/disable the CanIf_SetBaudrate API to change the bau" +
        "d rate of a CAN Controller. If this parameter is set to true the CanIf_SetBaudrat" +
        "e API shall be supported. Otherwise the API is not supported.")]
    public Nullable<bool> CanIfSetBaudrateApi
    {
      get
      {
        return this._CanIfSetBaudrateApi.GetValue();
      }
      set
      {
        this._CanIfSetBaudrateApi.SetValue(value);
      }
    }
    
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfTriggerTransmitSupport")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DERIVED)]
    [Category("CanIfPublicCfg")]
    [DefaultValue("true")]
    [Description("Enables the CanIf_TriggerTransmit API at Pre-Compile-Time. Therefore, this parameter d" +
        "efines if there shall be support for trigger transmit transmissions.")]
    public bool CanIfTriggerTransmitSupport
    {
      get
      {
        return this._CanIfTriggerTransmitSupport.GetValue();
      }
      set
      {
        this._CanIfTriggerTransmitSupport.SetValue(value);
      }
    }
    
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfTxOfflineActiveSupport")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DERIVED)]
    [Category("CanIfPublicCfg")]
    [DefaultValue("false")]
    [Description("Determines wether TxOffLineActive feature (see SWS_CANIF_00072) is supported by CanIf.")]
    public bool CanIfTxOfflineActiveSupport
    {
      get
      {
        return this._CanIfTxOfflineActiveSupport.GetValue();
      }
      set
      {
        this._CanIfTxOfflineActiveSupport.SetValue(value);
      }
    }
    
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfVersionInfoApi")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DERIVED)]
    [Category("CanIfPublicCfg")]
    [DefaultValue("false")]
    [Description("Enables and disables the API  for reading the version information about the CAN Inte" +
        "rface.")]
    public bool CanIfVersionInfoApi
    {
      get
      {
        return this._CanIfVersionInfoApi.GetValue();
      }
      set
      {
        this._CanIfVersionInfoApi.SetValue(value);
      }
    }
    
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfWakeupSupport")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.BOOLEAN)]
    [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.DERIVED)]
    [Category("CanIfPublicCfg")]
    [DefaultValue("true")]
    [Description("Enables the CanIf_CheckWakeup API at Pre-Compile-Time. Therefore, this parameter defi" +
        "nes if there shall be support for wake-up.")]
    public bool CanIfWakeupSupport
    {
      get
      {
        return this._CanIfWakeupSupport.GetValue();
      }
      set
      {
        this._CanIfWakeupSupport.SetValue(value);
      }
    }
    
    private void _init()
    {
      this._CanIfDevErrorDetect = new Parameter<bool>(this, "CanIfDevErrorDetect");
      this._CanIfDevErrorDetect.SetValue(false);
      this._CanIfMetaDataSupport = new Parameter<Nullable<bool>>(this, "CanIfMetaDataSupport");
      this._CanIfPublicCancelTransmitSupport = new Parameter<bool>(this, "CanIfPublicCancelTransmitSupport");
      this._CanIfPublicCddHeaderFile = new Parameters<string>(this, "CanIfPublicCddHeaderFile", false);
      this._CanIfPublicHandleTypeEnum = new Parameter<EnumCanIfPublicHandleTypeEnum>(this, "CanIfPublicHandleTypeEnum");
      this._CanIfPublicIcomSupport = new Parameter<bool>(this, "CanIfPublicIcomSupport");
      this._CanIfPublicIcomSupport.SetValue(false);
      this._CanIfPublicMultipleDrvSupport = new Parameter<bool>(this, "CanIfPublicMultipleDrvSupport");
      this._CanIfPublicMultipleDrvSupport.SetValue(true);
      this._CanIfPublicPnSupport = new Parameter<bool>(this, "CanIfPublicPnSupport");
      this._CanIfPublicPnSupport.SetValue(false);
      this._CanIfPublicReadRxPduDataApi = new Parameter<bool>(this, "CanIfPublicReadRxPduDataApi");
      this._CanIfPublicReadRxPduDataApi.SetValue(false);
      this._CanIfPublicReadRxPduNotifyStatusApi = new Parameter<bool>(this, "CanIfPublicReadRxPduNotifyStatusApi");
      this._CanIfPublicReadRxPduNotifyStatusApi.SetValue(false);
      this._CanIfPublicReadTxPduNotifyStatusApi = new Parameter<bool>(this, "CanIfPublicReadTxPduNotifyStatusApi");
      this._CanIfPublicReadTxPduNotifyStatusApi.SetValue(false);
      this._CanIfPublicSetDynamicTxIdApi = new Parameter<bool>(this, "CanIfPublicSetDynamicTxIdApi");
      this._CanIfPublicSetDynamicTxIdApi.SetValue(false);
      this._CanIfPublicTxBuffering = new Parameter<bool>(this, "CanIfPublicTxBuffering");
      this._CanIfPublicTxBuffering.SetValue(false);
      this._CanIfPublicTxConfirmPollingSupport = new Parameter<bool>(this, "CanIfPublicTxConfirmPollingSupport");
      this._CanIfPublicWakeupCheckValidByNM = new Parameter<Nullable<bool>>(this, "CanIfPublicWakeupCheckValidByNM");
      this._CanIfPublicWakeupCheckValidSupport = new Parameter<bool>(this, "CanIfPublicWakeupCheckValidSupport");
      this._CanIfPublicWakeupCheckValidSupport.SetValue(false);
      this._CanIfSetBaudrateApi = new Parameter<Nullable<bool>>(this, "CanIfSetBaudrateApi");
      this._CanIfTriggerTransmitSupport = new Parameter<bool>(this, "CanIfTriggerTransmitSupport");
      this._CanIfTriggerTransmitSupport.SetValue(true);
      this._CanIfTxOfflineActiveSupport = new Parameter<bool>(this, "CanIfTxOfflineActiveSupport");
      this._CanIfTxOfflineActiveSupport.SetValue(false);
      this._CanIfVersionInfoApi = new Parameter<bool>(this, "CanIfVersionInfoApi");
      this._CanIfVersionInfoApi.SetValue(false);
      this._CanIfWakeupSupport = new Parameter<bool>(this, "CanIfWakeupSupport");
      this._CanIfWakeupSupport.SetValue(true);
    }
    
    public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }
    
    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanIfDevErrorDetect", EnumPropertyType.DERIVED, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfDevErrorDetect"}),
                new ContainerPropertyInformation("CanIfMetaDataSupport", EnumPropertyType.DERIVED, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfMetaDataSupport"}),
                new ContainerPropertyInformation("CanIfPublicCancelTransmitSupport", EnumPropertyType.DERIVED, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicCancelTransmitSupport"}),
                new ContainerPropertyInformation("CanIfPublicCddHeaderFile", EnumPropertyType.DERIVED, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicCddHeaderFile"}),
                new ContainerPropertyInformation("CanIfPublicHandleTypeEnum", EnumPropertyType.DERIVED, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicHandleTypeEnum"}),
                new ContainerPropertyInformation("CanIfPublicIcomSupport", EnumPropertyType.DERIVED, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicIcomSupport"}),
                new ContainerPropertyInformation("CanIfPublicMultipleDrvSupport", EnumPropertyType.DERIVED, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicMultipleDrvSupport"}),
                new ContainerPropertyInformation("CanIfPublicPnSupport", EnumPropertyType.DERIVED, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicPnSupport"}),
                new ContainerPropertyInformation("CanIfPublicReadRxPduDataApi", EnumPropertyType.DERIVED, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicReadRxPduDataApi"}),
                new ContainerPropertyInformation("CanIfPublicReadRxPduNotifyStatusApi", EnumPropertyType.DERIVED, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicReadRxPduNotifyStatusApi"}),
                new ContainerPropertyInformation("CanIfPublicReadTxPduNotifyStatusApi", EnumPropertyType.DERIVED, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicReadTxPduNotifyStatusApi"}),
                new ContainerPropertyInformation("CanIfPublicSetDynamicTxIdApi", EnumPropertyType.DERIVED, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicSetDynamicTxIdApi"}),
                new ContainerPropertyInformation("CanIfPublicTxBuffering", EnumPropertyType.DERIVED, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicTxBuffering"}),
                new ContainerPropertyInformation("CanIfPublicTxConfirmPollingSupport", EnumPropertyType.DERIVED, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicTxConfirmPollingSupport"}),
                new ContainerPropertyInformation("CanIfPublicWakeupCheckValidByNM", EnumPropertyType.DERIVED, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicWakeupCheckValidByNM"}),
                new ContainerPropertyInformation("CanIfPublicWakeupCheckValidSupport", EnumPropertyType.DERIVED, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfPublicWakeupCheckValidSupport"}),
                new ContainerPropertyInformation("CanIfSetBaudrateApi", EnumPropertyType.DERIVED, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfSetBaudrateApi"}),
                new ContainerPropertyInformation("CanIfTriggerTransmitSupport", EnumPropertyType.DERIVED, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfTriggerTransmitSupport"}),
                new ContainerPropertyInformation("CanIfTxOfflineActiveSupport", EnumPropertyType.DERIVED, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfTxOfflineActiveSupport"}),
                new ContainerPropertyInformation("CanIfVersionInfoApi", EnumPropertyType.DERIVED, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfVersionInfoApi"}),
                new ContainerPropertyInformation("CanIfWakeupSupport", EnumPropertyType.DERIVED, new string[] {
                            "/torneTec_Sim/CanIf/CanIfPublicCfg/CanIfWakeupSupport"})};
      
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
  }
}
