namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System;
    using System.CodeDom.Compiler;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0;
    using System.ComponentModel;
    using System.Collections.Generic;

    #region Class CanIfRxPduConfig
    /// <summary>
    ///   Description:
    /// This container contains the configuration (parameters) of each receive CAN L-PDU.
    /// 
    ///                                 The SHORT-NAME of
    ///                                 CanIfRxPduConfig
    ///                                 container itself represents the symolic name of Receive L-PDU.
    ///   Multiplicity: 0 ... inf
    ///   DefinitionRef: /torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Description(@"This container contains the configuration (parameters) of each receive CAN L-PDU.

                                The SHORT-NAME ofCanIfRxPduConfigcontainer itself represents the symolic name of Receive L-PDU.")]
    [UUIDAttribute("DSECUC:c24a0091-e29d-44d3-b152-02c003fdcd9d")]
    [ShortNameAttribute("CanIfRxPduConfig")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig")]
    [ContainerTypeAttribute(EnumContainerType.Module)]
    [Category("CanIfRxPduConfig")]
    [Browsable(false)]
    public class CanIfRxPduConfig : ContainerBase, ICanIfRxPduConfig
    {
        #region Attributes

        private Parameter<Nullable<long>> _CanIfCanRxPduCanId;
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
        #endregion Attributes

        #region Constructors
        /// <summary>
        ///   Initializes a new instance of 'CanIfRxPduConfig'
        /// </summary>
        public CanIfRxPduConfig()
        {
            this._init();
        }

        /// <summary>
        ///   Initializes a new instance of 'CanIfRxPduConfig'
        /// </summary>
        /// <param name="parent"> Parent of this container instance </param>
        /// <param name="name"> Name of this container instance </param>
        public CanIfRxPduConfig(IContainerHome parent, string name) :
                base(parent, name)
        {
            this._init();
        }
        #endregion Constructors

        #region Properties
        /// <summary>
        ///   Description:
        /// CAN Identifier of Receive CAN L-PDUs used by the CAN Interface. Exa: Software Filtering.
        ///                                         This parameter is used if exactly one Can Identifier is assigned to the Pdu. If a range is assigned then the CanIfRxPduCanIdRange parameter shall be used.
        /// 
        ///                                         Range: 11 Bit For Standard CAN Identifier ... 29 Bit For Extended CAN identifier
        ///   Default value: 0
        ///   Origin: AUTOSAR_ECUC
        ///   Multiplicity: 0 ... 1
        ///   DefinitionRef: /torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduCanId
        ///   Min: -9223372036854775808
        ///   Max: 9223372036854775807
        /// </summary>
        [Category("CanIfRxPduConfig")]
        [Description(@"CAN Identifier of Receive CAN L-PDUs used by the CAN Interface. Exa: Software Filtering.
                                        This parameter is used if exactly one Can Identifier is assigned to the Pdu. If a range is assigned then the CanIfRxPduCanIdRange parameter shall be used.

                                        Range: 11 Bit For Standard CAN Identifier ... 29 Bit For Extended CAN identifier")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduCanId")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.PARAM)]
        public Nullable<long> CanIfCanRxPduCanId
        {
            get
            {
                return this._CanIfCanRxPduCanId.GetValue();
            }
            set
            {
                this._CanIfCanRxPduCanId.SetValue(value);
            }
        }

        /// <summary>
        ///   Description:
        /// Data Length code of received CAN L-PDUs used by the CAN Interface. Exa: DLC check.
        /// 
        ///                                         The data area size of a CAN L-PDU can have a range from 0 to 64 bytes. Valid values are 0-8, 12, 16, 20, 24, 32, 48 and 64.
        ///   Default value: 0
        ///   Origin: AUTOSAR_ECUC
        ///   Multiplicity: 1 ... 1
        ///   DefinitionRef: /torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduDlc
        ///   Min: 0
        ///   Max: 64
        /// </summary>
        [Category("CanIfRxPduConfig")]
        [Description(@"Data Length code of received CAN L-PDUs used by the CAN Interface. Exa: DLC check.

                                        The data area size of a CAN L-PDU can have a range from 0 to 64 bytes. Valid values are 0-8, 12, 16, 20, 24, 32, 48 and 64.")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduDlc")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("64")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.PARAM)]
        public long CanIfCanRxPduDlc
        {
            get
            {
                return this._CanIfCanRxPduDlc.GetValue();
            }
            set
            {
                this._CanIfCanRxPduDlc.SetValue(value);
            }
        }

        /// <summary>
        ///   Description:
        /// ECU wide unique, symbolic handle for receive CAN L-PDU. The CanRxPduId is configurable at pre-compile and post-built time. It shall fulfill ANSI/AUTOSAR definitions for constant defines.
        /// 
        ///                                         Range: 0..max. number of defined CanRxPduIds
        ///   Default value: 0
        ///   Origin: AUTOSAR_ECUC
        ///   Multiplicity: 1 ... 1
        ///   DefinitionRef: /torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduId
        ///   Min: -9223372036854775808
        ///   Max: 9223372036854775807
        /// </summary>
        [Category("CanIfRxPduConfig")]
        [Description(@"ECU wide unique, symbolic handle for receive CAN L-PDU. The CanRxPduId is configurable at pre-compile and post-built time. It shall fulfill ANSI/AUTOSAR definitions for constant defines.

                                        Range: 0..max. number of defined CanRxPduIds")]
        [DefaultValue("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduId")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.PARAM)]
        public long CanIfCanRxPduId
        {
            get
            {
                return this._CanIfCanRxPduId.GetValue();
            }
            set
            {
                this._CanIfCanRxPduId.SetValue(value);
            }
        }

        /// <summary>
        ///   Description:
        /// Enables and disables the Rx buffering for reading of received L-PDU data.
        /// 
        ///                                         True: Enabled
        ///                                         False: Disabled
        ///   Default value: false
        ///   Origin: AUTOSAR_ECUC
        ///   Multiplicity: 1 ... 1
        ///   DefinitionRef: /torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfReadRxPduData
        /// </summary>
        [Category("CanIfRxPduConfig")]
        [Description(@"Enables and disables the Rx buffering for reading of received L-PDU data.

                                        True: Enabled
                                        False: Disabled")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfReadRxPduData")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.PARAM)]
        public bool CanIfReadRxPduData
        {
            get
            {
                return this._CanIfReadRxPduData.GetValue();
            }
            set
            {
                this._CanIfReadRxPduData.SetValue(value);
            }
        }

        /// <summary>
        ///   Description:
        /// Enables and disables receive indication for each receive CAN L-PDU for reading its' notification status.
        /// 
        ///                                         True: Enabled
        ///                                         False: Disabled
        ///   Default value: false
        ///   Origin: AUTOSAR_ECUC
        ///   Multiplicity: 1 ... 1
        ///   DefinitionRef: /torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfReadRxPduNotifyStatus
        /// </summary>
        [Category("CanIfRxPduConfig")]
        [Description(@"Enables and disables receive indication for each receive CAN L-PDU for reading its' notification status.

                                        True: Enabled
                                        False: Disabled")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfReadRxPduNotifyStatus")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.PARAM)]
        public bool CanIfReadRxPduNotifyStatus
        {
            get
            {
                return this._CanIfReadRxPduNotifyStatus.GetValue();
            }
            set
            {
                this._CanIfReadRxPduNotifyStatus.SetValue(value);
            }
        }

        /// <summary>
        ///   Description:
        /// CAN Identtifier of receive CAN L-PDUs used by the CAN Driver for CAN L-PDU reception.
        ///   Default value: 
        ///   Origin: AUTOSAR_ECUC
        ///   Multiplicity: 1 ... 1
        ///   DefinitionRef: /torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduIdCanIdType
        /// Enumeration (constant, referring): EnumCanIfRxPduIdCanIdType
        /// </summary>
        [Category("CanIfRxPduConfig")]
        [Description(@"CAN Identtifier of receive CAN L-PDUs used by the CAN Driver for CAN L-PDU reception.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduIdCanIdType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.PARAM)]
        public EnumCanIfRxPduIdCanIdType CanIfRxPduIdCanIdType
        {
            get
            {
                return this._CanIfRxPduIdCanIdType.GetValue();
            }
            set
            {
                this._CanIfRxPduIdCanIdType.SetValue(value);
            }
        }

        /// <summary>
        ///   Description:
        /// This parameter defines the type of the receive indication call-outs called to the corresponding upper layer the used TargetRxPduId belongs to.
        ///   Default value: 
        ///   Origin: AUTOSAR_ECUC
        ///   Multiplicity: 1 ... 1
        ///   DefinitionRef: /torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxUserType
        /// Enumeration (constant, referring): EnumCanIfRxUserType
        /// </summary>
        [Category("CanIfRxPduConfig")]
        [Description(@"This parameter defines the type of the receive indication call-outs called to the corresponding upper layer the used TargetRxPduId belongs to.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxUserType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.PARAM)]
        public EnumCanIfRxUserType CanIfRxUserType
        {
            get
            {
                return this._CanIfRxUserType.GetValue();
            }
            set
            {
                this._CanIfRxUserType.SetValue(value);
            }
        }

        /// <summary>
        ///   Description:
        /// Name of the target PDU in the upper layer.
        ///   Default value: 
        ///   Origin: TORNETEC_SIM_ECUC
        ///   Multiplicity: 0 ... 1
        ///   DefinitionRef: /torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfTargetPduName
        /// </summary>
        [Category("CanIfRxPduConfig")]
        [Description(@"Name of the target PDU in the upper layer.")]
        [DefaultValue("")]
        [OriginAttribute("TORNETEC_SIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfTargetPduName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.PARAM)]
        public string CanIfTargetPduName
        {
            get
            {
                return this._CanIfTargetPduName.GetValue();
            }
            set
            {
                this._CanIfTargetPduName.SetValue(value);
            }
        }

        /// <summary>
        ///   Description:
        /// Name of target indication services to target upper layers (PduRouter, CanNm, CanTp and ComplexDeviceDrivers). If parameter is not present no call-out function is configured.
        ///   Default value: 
        ///   Origin: AUTOSAR_ECUC
        ///   Multiplicity: 0 ... 1
        ///   DefinitionRef: /torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfUserRxIndication
        /// </summary>
        [Category("CanIfRxPduConfig")]
        [Description(@"Name of target indication services to target upper layers (PduRouter, CanNm, CanTp and ComplexDeviceDrivers). If parameter is not present no call-out function is configured.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfUserRxIndication")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.LinkerSymbol)]
        [PropertyTypeAttribute(EnumPropertyType.PARAM)]
        public string CanIfUserRxIndication
        {
            get
            {
                return this._CanIfUserRxIndication.GetValue();
            }
            set
            {
                this._CanIfUserRxIndication.SetValue(value);
            }
        }

        /// <summary>
        ///   Description:
        /// The HRH to which Rx L-PDU belongs to, is referred through this parameter.
        ///   Default value: 
        ///   Origin: AUTOSAR_ECUC
        ///   Multiplicity: 0 ... inf
        ///   DefinitionRef: /torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduHrhRef
        ///   Destination: /AUTOSAR/EcucDefs/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig
        /// </summary>
        [Category("CanIfRxPduConfig")]
        [Description(@"The HRH to which Rx L-PDU belongs to, is referred through this parameter.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduHrhRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("CanIfCanRxPduHrhRef [0...inf]")]
        [ParameterTypeAttribute(EnumParameterType.ForeingKey)]
        [PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> CanIfCanRxPduHrhRef
        {
            get
            {
                return this._CanIfCanRxPduHrhRef;
            }
        }

        /// <summary>
        ///   Description:
        /// Reference to the
        /// global
        ///  Pdu structure to allow harmonization of handle IDs in the COM-Stack.
        ///   Default value: 
        ///   Origin: AUTOSAR_ECUC
        ///   Multiplicity: 1 ... 1
        ///   DefinitionRef: /torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/PduIdRef
        ///   Destination: /AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu
        /// </summary>
        [Category("CanIfRxPduConfig")]
        [Description(@"Reference to theglobalPdu structure to allow harmonization of handle IDs in the COM-Stack.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/PduIdRef")]
        [ParameterTypeAttribute(EnumParameterType.ForeingKey)]
        [PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string PduIdRef
        {
            get
            {
                return this._PduIdRef.GetValue();
            }
            set
            {
                this._PduIdRef.SetValue(value);
            }
        }

        /// <summary>
        ///   Description:
        /// Optional container that allows to map a range of CAN Ids to one PduId.
        ///   Multiplicity: 0 ... 1
        ///   DefinitionRef: /torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange
        /// </summary>
        [Category("CanIfRxPduCanIdRange")]
        [Description(@"Optional container that allows to map a range of CAN Ids to one PduId.")]
        [UUIDAttribute("DSECUC:1cd8429b-eead-4a85-a20d-514aae92cc1e")]
        [ShortNameAttribute("CanIfRxPduCanIdRange")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange")]
        [PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
        [Browsable(false)]
        public IContainers<ICanIfRxPduCanIdRange> CanIfRxPduCanIdRange
        {
            get
            {
                return this._CanIfRxPduCanIdRange;
            }
        }


        #endregion Properties

        #region Private functions
        private void _init()
        {
            this._CanIfCanRxPduCanId = new Parameter<Nullable<long>>(this, "CanIfCanRxPduCanId");
            this._CanIfCanRxPduDlc = new Parameter<long>(this, "CanIfCanRxPduDlc");
            this._CanIfCanRxPduDlc.SetValue(0L);
            this._CanIfCanRxPduId = new Parameter<long>(this, "CanIfCanRxPduId");
            this._CanIfCanRxPduId.SetValue(0L);
            this._CanIfReadRxPduData = new Parameter<bool>(this, "CanIfReadRxPduData");
            this._CanIfReadRxPduData.SetValue(false);
            this._CanIfReadRxPduNotifyStatus = new Parameter<bool>(this, "CanIfReadRxPduNotifyStatus");
            this._CanIfReadRxPduNotifyStatus.SetValue(false);
            this._CanIfRxPduIdCanIdType = new Parameter<EnumCanIfRxPduIdCanIdType>(this, "CanIfRxPduIdCanIdType");
            this._CanIfRxUserType = new Parameter<EnumCanIfRxUserType>(this, "CanIfRxUserType");
            this._CanIfTargetPduName = new Parameter<string>(this, "CanIfTargetPduName");
            this._CanIfUserRxIndication = new Parameter<string>(this, "CanIfUserRxIndication");
            this._CanIfCanRxPduHrhRef = new Parameters<string>(this, "CanIfCanRxPduHrhRef" ,false);
            this._PduIdRef = new Parameter<string>(this, "PduIdRef");
            this._CanIfRxPduCanIdRange = new Containers<CanIfRxPduCanIdRange, ICanIfRxPduCanIdRange>(this, false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return CanIfRxPduConfig.propertyInformation;
        }

        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("CanIfCanRxPduCanId", EnumPropertyType.PARAM,new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduCanId" } ),
            new ContainerPropertyInformation("CanIfCanRxPduDlc", EnumPropertyType.PARAM,new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduDlc" } ),
            new ContainerPropertyInformation("CanIfCanRxPduId", EnumPropertyType.PARAM,new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduId" } ),
            new ContainerPropertyInformation("CanIfReadRxPduData", EnumPropertyType.PARAM,new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfReadRxPduData" } ),
            new ContainerPropertyInformation("CanIfReadRxPduNotifyStatus", EnumPropertyType.PARAM,new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfReadRxPduNotifyStatus" } ),
            new ContainerPropertyInformation("CanIfRxPduIdCanIdType", EnumPropertyType.PARAM,new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduIdCanIdType" } ),
            new ContainerPropertyInformation("CanIfRxUserType", EnumPropertyType.PARAM,new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxUserType" } ),
            new ContainerPropertyInformation("CanIfTargetPduName", EnumPropertyType.PARAM,new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfTargetPduName" } ),
            new ContainerPropertyInformation("CanIfUserRxIndication", EnumPropertyType.PARAM,new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfUserRxIndication" } ),
            new ContainerPropertyInformation("CanIfCanRxPduHrhRef", EnumPropertyType.REFERENCE,new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduHrhRef" } ),
            new ContainerPropertyInformation("PduIdRef", EnumPropertyType.REFERENCE,new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/PduIdRef" } ),
            new ContainerPropertyInformation("CanIfRxPduCanIdRange", EnumPropertyType.CONTAINER,new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange" } ),
        };


        #endregion Private functions

        #region IModuleContainer members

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

        #endregion IModuleContainer members

    } // class CanIfRxPduConfig
    #endregion Class CanIfRxPduConfig


} // namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
