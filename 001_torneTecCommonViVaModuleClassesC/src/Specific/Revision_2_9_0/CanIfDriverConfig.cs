using torneTec.CmnEcuConfigBaseServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using MI = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
  #region CanIfDriverConfig
  /// <summary>
  /// Configuration parameters for all the underlying CAN drivers are aggregated under this container.
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
  [Description(@"Configuration parameters for all the underlying CAN drivers are aggregated under this container.")]
  [UUIDAttribute("DSECUC:12105e87-41d0-4294-88fb-23dc899d8c7e")]
  [ShortNameAttribute(@"CanIfDriverConfig")]
  [LowerMultiplicityAttribute("1")]
  [UpperMultiplicityAttribute("1")]
  [DefinitionRefAttribute(@"/torneTec_Sim/CanIf/CanIfDriverConfig")]
  [Category("CanIfDriverConfig")]
  [ContainerTypeAttribute(EnumContainerType.Normal)]
  [Browsable(false)]
  public class CanIfDriverConfig : ContainerBase, MI.ICanIfDriverConfig
  {
    #region properties ...

    #region CanIfBusoffNotification
    [Category("CanIfDriverConfig")]
    [Description(@"Selects whether BusOff indication notification is supported.

                                True: Enabled
                                False: Disabled")]
    [DefaultValue("false")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfBusoffNotification")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.Derev)]
    [PropertyTypeAttribute(EnumPropertyType.Immutable)]
    public bool CanIfBusoffNotification //EcucBooleanParamDef
    {
      get { return _CanIfBusoffNotification.GetValue(); }
      set { _CanIfBusoffNotification.SetValue(value); }
    }
    #endregion

    #region CanIfReceiveIndication
    [Category("CanIfDriverConfig")]
    [Description(@"Selects whether receive indication notification is supported.

                                True: Enabled
                                False: Disabled")]
    [DefaultValue("false")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfReceiveIndication")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.Derev)]
    [PropertyTypeAttribute(EnumPropertyType.Immutable)]
    public bool CanIfReceiveIndication //EcucBooleanParamDef
    {
      get { return _CanIfReceiveIndication.GetValue(); }
      set { _CanIfReceiveIndication.SetValue(value); }
    }
    #endregion

    #region CanIfTransmitCancellation
    [Category("CanIfDriverConfig")]
    [Description(@"Selects whether transmit cancellation is supported.

                                True: Enabled
                                False: Disabled")]
    [DefaultValue("false")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfTransmitCancellation")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.Derev)]
    [PropertyTypeAttribute(EnumPropertyType.Immutable)]
    public bool CanIfTransmitCancellation //EcucBooleanParamDef
    {
      get { return _CanIfTransmitCancellation.GetValue(); }
      set { _CanIfTransmitCancellation.SetValue(value); }
    }
    #endregion

    #region CanIfTxConfirmation
    [Category("CanIfDriverConfig")]
    [Description(@"Selects whether transmit confirmation notification is supported.")]
    [DefaultValue("false")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfTxConfirmation")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.Derev)]
    [PropertyTypeAttribute(EnumPropertyType.Immutable)]
    public bool CanIfTxConfirmation //EcucBooleanParamDef
    {
      get { return _CanIfTxConfirmation.GetValue(); }
      set { _CanIfTxConfirmation.SetValue(value); }
    }
    #endregion

    #region CanIfWakeupNotification
    [Category("CanIfDriverConfig")]
    [Description(@"Selects whether wakeup indication notification is supported.

                                True: Enabled
                                False: Disabled")]
    [DefaultValue("false")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfWakeupNotification")]
    [SymbolicNameValueAttribute(false)]
    [ParameterTypeAttribute(EnumParameterType.Derev)]
    [PropertyTypeAttribute(EnumPropertyType.Immutable)]
    public bool CanIfWakeupNotification //EcucBooleanParamDef
    {
      get { return _CanIfWakeupNotification.GetValue(); }
      set { _CanIfWakeupNotification.SetValue(value); }
    }
    #endregion

    #region CanIfDriverNameRef
    [Category("CanIfDriverConfig")]
    [Description(@"CAN Interface Driver Reference.

                                This reference can be used to get any information (Ex. Driver Name, Vendor ID) from the CAN driver.

                                The CAN Driver name can be derived from the ShortName of the CAN driver module.")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DestinationRefAttribute(@"/AUTOSAR/EcucDefs/Can/CanGeneral", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfDriverNameRef")]
    [ParameterTypeAttribute(EnumParameterType.ReferenceOptional)]
    [PropertyTypeAttribute(EnumPropertyType.Mutable)]
    public string CanIfDriverNameRef //EcucReferenceDef
    {
      get { return _CanIfDriverNameRef.GetValue(); }
      set { _CanIfDriverNameRef.SetValue(value); }
    }
    #endregion

    #region CanIfInitHohConfigRef
    [Category("CanIfDriverConfig")]
    [Description(@"Reference to the Init Hoh Configuration")]
    [DefaultValue("")]
    [OriginAttribute("AUTOSAR_ECUC")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("1")]
    [DestinationRefAttribute(@"/AUTOSAR/EcucDefs/CanIf/CanIfInitConfiguration/CanIfInitHohConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfInitHohConfigRef")]
    [ParameterTypeAttribute(EnumParameterType.ReferenceOptional)]
    [PropertyTypeAttribute(EnumPropertyType.Mutable)]
    public string CanIfInitHohConfigRef //EcucReferenceDef
    {
      get { return _CanIfInitHohConfigRef.GetValue(); }
      set { _CanIfInitHohConfigRef.SetValue(value); }
    }
    #endregion
    #endregion

    #region constructors
    public CanIfDriverConfig(): base()
    {
      _init();

    }
    
    public CanIfDriverConfig(IContainerHome parent, string name): base(parent, name)
    {
      _init();

    }
    #endregion

    #region methods
    #endregion 


    #region fields
    Parameter<bool> _CanIfBusoffNotification;
    Parameter<bool> _CanIfReceiveIndication;
    Parameter<bool> _CanIfTransmitCancellation;
    Parameter<bool> _CanIfTxConfirmation;
    Parameter<bool> _CanIfWakeupNotification;
    Parameter<string> _CanIfDriverNameRef;
    Parameter<string> _CanIfInitHohConfigRef;
    #endregion 

    #region initialisation
    private void _init()
    {
      // create parameters
      _CanIfBusoffNotification = new Parameter<bool>(this, "CanIfBusoffNotification");
      _CanIfBusoffNotification.SetValue(false);
      _CanIfReceiveIndication = new Parameter<bool>(this, "CanIfReceiveIndication");
      _CanIfReceiveIndication.SetValue(false);
      _CanIfTransmitCancellation = new Parameter<bool>(this, "CanIfTransmitCancellation");
      _CanIfTransmitCancellation.SetValue(false);
      _CanIfTxConfirmation = new Parameter<bool>(this, "CanIfTxConfirmation");
      _CanIfTxConfirmation.SetValue(false);
      _CanIfWakeupNotification = new Parameter<bool>(this, "CanIfWakeupNotification");
      _CanIfWakeupNotification.SetValue(false);
      _CanIfDriverNameRef = new Parameter<string>(this, "CanIfDriverNameRef");
      _CanIfInitHohConfigRef = new Parameter<string>(this, "CanIfInitHohConfigRef");

    }


    public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
    {
      return propertyInformation;
    }

    private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
    new ContainerPropertyInformation("CanIfBusoffNotification", EnumPropertyType.Immutable, new string[] {"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfBusoffNotification"}),
    new ContainerPropertyInformation("CanIfReceiveIndication", EnumPropertyType.Immutable, new string[] {"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfReceiveIndication"}),
    new ContainerPropertyInformation("CanIfTransmitCancellation", EnumPropertyType.Immutable, new string[] {"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfTransmitCancellation"}),
    new ContainerPropertyInformation("CanIfTxConfirmation", EnumPropertyType.Immutable, new string[] {"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfTxConfirmation"}),
    new ContainerPropertyInformation("CanIfWakeupNotification", EnumPropertyType.Immutable, new string[] {"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfWakeupNotification"}),
    new ContainerPropertyInformation("CanIfDriverNameRef", EnumPropertyType.Mutable, new string[] {"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfDriverNameRef"}),
    new ContainerPropertyInformation("CanIfInitHohConfigRef", EnumPropertyType.Mutable, new string[] {"/torneTec_Sim/CanIf/CanIfDriverConfig/CanIfInitHohConfigRef"}),
    };


    #endregion
    #region explicit implementation of IModuleContainer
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
                      get { return base.DefinitionReference; }
                  }

    string IModuleContainer.Description
    {
                      get { return base.Description; }
                      set { base.Description = value; }
                  }
    #endregion 
  }
  #endregion



}

// end of file
