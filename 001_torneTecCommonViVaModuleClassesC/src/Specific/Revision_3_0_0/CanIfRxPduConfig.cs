using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Category("CanIfRxPduConfig")]
		[System.ComponentModel.Browsable(false)]
	    [System.ComponentModel.Description("This container contains the configuration (parameters) of each receive CAN L-PDU.\r\n\r\n                                The SHORT-NAME ofCanIfRxPduConfigcontainer itself represents the symolic name of Receive L-PDU.")]
    [ContainerType()]
    [UUID("DSECUC:c24a0091-e29d-44d3-b152-02c003fdcd9d")]
    [ShortName("CanIfRxPduConfig")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig")]
    public class CanIfRxPduConfig : ContainerBase, ICanIfRxPduConfig, IModuleContainer
    {
    
        private Parameter<System.Nullable<long>> _CanIfCanRxPduCanId;
      private Parameter<long> _CanIfCanRxPduDlc;
      private Parameter<long> _CanIfCanRxPduId;
      private Parameter<bool> _CanIfReadRxPduData;
      private Parameter<bool> _CanIfReadRxPduNotifyStatus;
      private Parameter<EnumCanIfRxPduIdCanIdType> _CanIfRxPduIdCanIdType;
      private Parameter<EnumCanIfRxUserType> _CanIfRxUserType;
      private Parameter<string> _CanIfTargetPduName;
      private Parameter<string> _CanIfUserRxIndication;
      private Parameters<string> _CanIfCanRxPduHrhRef;
      private Parameter<string> _PduIdRef;
      private Containers<CanIfRxPduCanIdRange, ICanIfRxPduCanIdRange> _CanIfRxPduCanIdRange;
    
      public CanIfRxPduConfig(): base()
      {
        _init();
      }
      
      public CanIfRxPduConfig(IContainerHome parent, string name) : base(parent, name)
      {
        _init();
      }
    
      /// <summary>
			/// CAN Identifier of Receive CAN L-PDUs used by the CAN Interface. Exa: Software Filtering.
      /// 
      ///                                         This parameter is used if exactly one Can Identifier is assigned to the Pdu. If a range is assigned then the CanIfRxPduCanIdRange parameter shall be used.
      /// 
      ///                                         Range: 11 Bit For Standard CAN Identifier ... 29 Bit For Extended CAN identifier
			/// </summary>
      [System.ComponentModel.Category("CanIfRxPduConfig")]
      [System.ComponentModel.Description("CAN Identifier of Receive CAN L-PDUs used by the CAN Interface. Exa: Software Filtering.\r\n                                        This parameter is used if exactly one Can Identifier is assigned to the Pdu. If a range is assigned then the CanIfRxPduCanIdRange parameter shall be used.\r\n\r\n                                        Range: 11 Bit For Standard CAN Identifier ... 29 Bit For Extended CAN identifier")]
      [System.ComponentModel.DefaultValue("0")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("0")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduCanId")]
      [MinValue("-9223372036854775808")]
      [MaxValue("9223372036854775807")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Int)]
      [PropertyType(EnumPropertyType.Simple)]
      public System.Nullable<long> CanIfCanRxPduCanId
      {
        get
        {
          return _CanIfCanRxPduCanId.GetValue();
        }
        set
        {
          _CanIfCanRxPduCanId.SetValue(value);
        }
      }
    
      /// <summary>
			/// Data Length code of received CAN L-PDUs used by the CAN Interface. Exa: DLC check.
      /// 
      ///                                         The data area size of a CAN L-PDU can have a range from 0 to 64 bytes. Valid values are 0-8, 12, 16, 20, 24, 32, 48 and 64.
			/// </summary>
      [System.ComponentModel.Category("CanIfRxPduConfig")]
      [System.ComponentModel.Description("Data Length code of received CAN L-PDUs used by the CAN Interface. Exa: DLC check.\r\n\r\n                                        The data area size of a CAN L-PDU can have a range from 0 to 64 bytes. Valid values are 0-8, 12, 16, 20, 24, 32, 48 and 64.")]
      [System.ComponentModel.DefaultValue("0")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduDlc")]
      [MinValue("0")]
      [MaxValue("64")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Int)]
      [PropertyType(EnumPropertyType.Simple)]
      public long CanIfCanRxPduDlc
      {
        get
        {
          return _CanIfCanRxPduDlc.GetValue();
        }
        set
        {
          _CanIfCanRxPduDlc.SetValue(value);
        }
      }
    
      /// <summary>
			/// ECU wide unique, symbolic handle for receive CAN L-PDU. The CanRxPduId is configurable at pre-compile and post-built time. It shall fulfill ANSI/AUTOSAR definitions for constant defines.
      /// 
      ///                                         Range: 0..max. number of defined CanRxPduIds
			/// </summary>
      [System.ComponentModel.Category("CanIfRxPduConfig")]
      [System.ComponentModel.Description("ECU wide unique, symbolic handle for receive CAN L-PDU. The CanRxPduId is configurable at pre-compile and post-built time. It shall fulfill ANSI/AUTOSAR definitions for constant defines.\r\n\r\n                                        Range: 0..max. number of defined CanRxPduIds")]
      [System.ComponentModel.DefaultValue("0")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduId")]
      [MinValue("-9223372036854775808")]
      [MaxValue("9223372036854775807")]
      [SymbolicNameValue(true)]
      [ParameterType(EnumParameterType.Int)]
      [PropertyType(EnumPropertyType.Simple)]
      public long CanIfCanRxPduId
      {
        get
        {
          return _CanIfCanRxPduId.GetValue();
        }
        set
        {
          _CanIfCanRxPduId.SetValue(value);
        }
      }
    
      /// <summary>
			/// Enables and disables the Rx buffering for reading of received L-PDU data.
      /// 
      ///                                         True: Enabled
      ///                                         False: Disabled
			/// </summary>
      [System.ComponentModel.Category("CanIfRxPduConfig")]
      [System.ComponentModel.Description("Enables and disables the Rx buffering for reading of received L-PDU data.\r\n\r\n                                        True: Enabled\r\n                                        False: Disabled")]
      [System.ComponentModel.DefaultValue("false")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfReadRxPduData")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Boolean)]
      [PropertyType(EnumPropertyType.Simple)]
      public bool CanIfReadRxPduData
      {
        get
        {
          return _CanIfReadRxPduData.GetValue();
        }
        set
        {
          _CanIfReadRxPduData.SetValue(value);
        }
      }
    
      /// <summary>
			/// Enables and disables receive indication for each receive CAN L-PDU for reading its' notification status.
      /// 
      ///                                         True: Enabled
      ///                                         False: Disabled
			/// </summary>
      [System.ComponentModel.Category("CanIfRxPduConfig")]
      [System.ComponentModel.Description("Enables and disables receive indication for each receive CAN L-PDU for reading its' notification status.\r\n\r\n                                        True: Enabled\r\n                                        False: Disabled")]
      [System.ComponentModel.DefaultValue("false")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfReadRxPduNotifyStatus")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Boolean)]
      [PropertyType(EnumPropertyType.Simple)]
      public bool CanIfReadRxPduNotifyStatus
      {
        get
        {
          return _CanIfReadRxPduNotifyStatus.GetValue();
        }
        set
        {
          _CanIfReadRxPduNotifyStatus.SetValue(value);
        }
      }
    
      /// <summary>
			/// CAN Identtifier of receive CAN L-PDUs used by the CAN Driver for CAN L-PDU reception.
			/// </summary>
      [System.ComponentModel.Category("CanIfRxPduConfig")]
      [System.ComponentModel.Description("CAN Identtifier of receive CAN L-PDUs used by the CAN Driver for CAN L-PDU reception.")]
      [System.ComponentModel.DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduIdCanIdType")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Enum)]
      [PropertyType(EnumPropertyType.Simple)]
      public EnumCanIfRxPduIdCanIdType CanIfRxPduIdCanIdType
      {
        get
        {
          return _CanIfRxPduIdCanIdType.GetValue();
        }
        set
        {
          _CanIfRxPduIdCanIdType.SetValue(value);
        }
      }
    
      /// <summary>
			/// This parameter defines the type of the receive indication call-outs called to the corresponding upper layer the used TargetRxPduId belongs to.
			/// </summary>
      [System.ComponentModel.Category("CanIfRxPduConfig")]
      [System.ComponentModel.Description("This parameter defines the type of the receive indication call-outs called to the corresponding upper layer the used TargetRxPduId belongs to.")]
      [System.ComponentModel.DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxUserType")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Enum)]
      [PropertyType(EnumPropertyType.Simple)]
      public EnumCanIfRxUserType CanIfRxUserType
      {
        get
        {
          return _CanIfRxUserType.GetValue();
        }
        set
        {
          _CanIfRxUserType.SetValue(value);
        }
      }
    
      /// <summary>
			/// Name of the target PDU in the upper layer.
			/// </summary>
      [System.ComponentModel.Category("CanIfRxPduConfig")]
      [System.ComponentModel.Description("Name of the target PDU in the upper layer.")]
      [System.ComponentModel.DefaultValue("")]
      [Origin("TORNETEC_SIM_ECUC")]
      [LowerMultiplicity("0")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfTargetPduName")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.String)]
      [PropertyType(EnumPropertyType.Simple)]
      public string CanIfTargetPduName
      {
        get
        {
          return _CanIfTargetPduName.GetValue();
        }
        set
        {
          _CanIfTargetPduName.SetValue(value);
        }
      }
    
      /// <summary>
			/// Name of target indication services to target upper layers (PduRouter, CanNm, CanTp and ComplexDeviceDrivers). If parameter is not present no call-out function is configured.
			/// </summary>
      [System.ComponentModel.Category("CanIfRxPduConfig")]
      [System.ComponentModel.Description("Name of target indication services to target upper layers (PduRouter, CanNm, CanTp and ComplexDeviceDrivers). If parameter is not present no call-out function is configured.")]
      [System.ComponentModel.DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("0")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfUserRxIndication")]
      [SymbolicNameValue(false)]
      [ParameterType(EnumParameterType.Function)]
      [PropertyType(EnumPropertyType.Simple)]
      public string CanIfUserRxIndication
      {
        get
        {
          return _CanIfUserRxIndication.GetValue();
        }
        set
        {
          _CanIfUserRxIndication.SetValue(value);
        }
      }
    
      /// <summary>
			/// The HRH to which Rx L-PDU belongs to, is referred through this parameter.
			/// </summary>
      [System.ComponentModel.Category("CanIfRxPduConfig")]
      [System.ComponentModel.Description("The HRH to which Rx L-PDU belongs to, is referred through this parameter.")]
      [System.ComponentModel.DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("0")]
      [UpperMultiplicity("")]
      [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduHrhRef")]
      [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
      [System.ComponentModel.DisplayName("CanIfCanRxPduHrhRef [0...inf]")]
      [ParameterType(EnumParameterType.Reference)]
      [PropertyType(EnumPropertyType.Reference)]
      [DestinationRef("/AUTOSAR/EcucDefs/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
      public IParameters<string> CanIfCanRxPduHrhRef
      {
        get
        {
          return _CanIfCanRxPduHrhRef;
        }
      }
    
      /// <summary>
			/// Reference to theglobalPdu structure to allow harmonization of handle IDs in the COM-Stack.
			/// </summary>
      [System.ComponentModel.Category("CanIfRxPduConfig")]
      [System.ComponentModel.Description("Reference to theglobalPdu structure to allow harmonization of handle IDs in the COM-Stack.")]
      [System.ComponentModel.DefaultValue("")]
      [Origin("AUTOSAR_ECUC")]
      [LowerMultiplicity("1")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/PduIdRef")]
      [ParameterType(EnumParameterType.Reference)]
      [PropertyType(EnumPropertyType.Reference)]
      [DestinationRef("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
      public string PduIdRef
      {
        get
        {
          return _PduIdRef.GetValue();
        }
        set
        {
          _PduIdRef.SetValue(value);
        }
      }
    
      /// <summary>
			/// Optional container that allows to map a range of CAN Ids to one PduId.
			/// </summary>
      [System.ComponentModel.Category("CanIfRxPduCanIdRange")]
      [System.ComponentModel.Description("Optional container that allows to map a range of CAN Ids to one PduId.")]
      [System.ComponentModel.Browsable(false)]
      [UUID("DSECUC:1cd8429b-eead-4a85-a20d-514aae92cc1e")]
      [ShortName("CanIfRxPduCanIdRange")]
      [LowerMultiplicity("0")]
      [UpperMultiplicity("1")]
      [DefinitionRef("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange")]
      [PropertyType(EnumPropertyType.Container)]
      public torneTec.CmnEcuConfigBaseServices.IContainers<ICanIfRxPduCanIdRange> CanIfRxPduCanIdRange
      {
        get
        {
          return _CanIfRxPduCanIdRange;
        }
      }
      
      private void _init()
      {
        _CanIfCanRxPduCanId = new Parameter<System.Nullable<long>>(this, "CanIfCanRxPduCanId");
        _CanIfCanRxPduDlc = new Parameter<long>(this, "CanIfCanRxPduDlc");
        _CanIfCanRxPduDlc.SetValue((long)0);
        _CanIfCanRxPduId = new Parameter<long>(this, "CanIfCanRxPduId");
        _CanIfCanRxPduId.SetValue((long)0);
        _CanIfReadRxPduData = new Parameter<bool>(this, "CanIfReadRxPduData");
        _CanIfReadRxPduData.SetValue((bool)false);
        _CanIfReadRxPduNotifyStatus = new Parameter<bool>(this, "CanIfReadRxPduNotifyStatus");
        _CanIfReadRxPduNotifyStatus.SetValue((bool)false);
        _CanIfRxPduIdCanIdType = new Parameter<EnumCanIfRxPduIdCanIdType>(this, "CanIfRxPduIdCanIdType");
        _CanIfRxUserType = new Parameter<EnumCanIfRxUserType>(this, "CanIfRxUserType");
        _CanIfTargetPduName = new Parameter<string>(this, "CanIfTargetPduName");
        _CanIfUserRxIndication = new Parameter<string>(this, "CanIfUserRxIndication");
        _CanIfCanRxPduHrhRef = new Parameters<string>(this, "CanIfCanRxPduHrhRef", false);
        _PduIdRef = new Parameter<string>(this, "PduIdRef");
        _CanIfRxPduCanIdRange = new Containers<CanIfRxPduCanIdRange, ICanIfRxPduCanIdRange>(this, false);
      }
      
      private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
      new ContainerPropertyInformation("CanIfCanRxPduCanId", EnumPropertyType.Simple,
      new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduCanId"}),
    new ContainerPropertyInformation("CanIfCanRxPduDlc", EnumPropertyType.Simple,
      new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduDlc"}),
    new ContainerPropertyInformation("CanIfCanRxPduId", EnumPropertyType.Simple,
      new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduId"}),
    new ContainerPropertyInformation("CanIfReadRxPduData", EnumPropertyType.Simple,
      new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfReadRxPduData"}),
    new ContainerPropertyInformation("CanIfReadRxPduNotifyStatus", EnumPropertyType.Simple,
      new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfReadRxPduNotifyStatus"}),
    new ContainerPropertyInformation("CanIfRxPduIdCanIdType", EnumPropertyType.Simple,
      new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduIdCanIdType"}),
    new ContainerPropertyInformation("CanIfRxUserType", EnumPropertyType.Simple,
      new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxUserType"}),
    new ContainerPropertyInformation("CanIfTargetPduName", EnumPropertyType.Simple,
      new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfTargetPduName"}),
    new ContainerPropertyInformation("CanIfUserRxIndication", EnumPropertyType.Simple,
      new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfUserRxIndication"}),
    new ContainerPropertyInformation("CanIfCanRxPduHrhRef", EnumPropertyType.Reference,
      new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduHrhRef"}),
    new ContainerPropertyInformation("PduIdRef", EnumPropertyType.Reference,
      new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/PduIdRef"}),
    new ContainerPropertyInformation("CanIfRxPduCanIdRange", EnumPropertyType.Container,
      new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange"})};
    
      public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
      {
        return propertyInformation;
      }
    
      void IModuleContainer.SetName(string name)
      {
        base.SetName(name);
      }

      bool IModuleContainer.CheckSetName(string name)
      {
        return base.CheckSetName(name);
      }

      string IModuleContainer.DefinitionReference => base.DefinitionReference;

      string IModuleContainer.Description { get => base.Description; set => base.Description = value; }

    }
}
