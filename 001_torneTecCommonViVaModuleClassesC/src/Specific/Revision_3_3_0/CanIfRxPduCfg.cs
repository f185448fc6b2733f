using System;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System.Collections.Generic;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;  // Handling of interfaces
    
	[System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("CanIfRxPduCfg")]
    [System.ComponentModel.DescriptionAttribute(@"This container contains the configuration (parameters) of each receive CAN L-PDU.")]
    [UUIDAttribute("DSECUC:2ff9494e-4d58-454a-8c5c-8acaa6b3777a")]
    [ShortNameAttribute("CanIfRxPduCfg")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg")]
    [System.ComponentModel.BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.ModuleConfiguration)]
    public class CanIfRxPduCfg : ContainerBase, ICanIfRxPduCfg
    {
        #region Fields
        private Parameter<long?> _CanIfRxPduCanId;
        private Parameter<long?> _CanIfRxPduCanIdMask;
        private Parameter<EnumCanIfRxPduCanIdType> _CanIfRxPduCanIdType;
        private Parameter<long> _CanIfRxPduDataLength;
        private Parameter<long> _CanIfRxPduId;
        private Parameter<bool> _CanIfRxPduReadData;
        private Parameter<bool> _CanIfRxPduReadNotifyStatus;
        private Parameter<string> _CanIfTargetPduName;
        private Parameter<string> _CanIfRxPduUserRxIndicationName;
        private Parameter<EnumCanIfRxPduUserRxIndicationUL?> _CanIfRxPduUserRxIndicationUL;
        private Parameter<string> _CanIfRxPduHrhIdRef;
        private Parameter<string> _CanIfRxPduRef;
        private Containers<CanIfRxPduCanIdRange, ICanIfRxPduCanIdRange> _CanIfRxPduCanIdRange;
        #endregion
        #region CTor

        /// <summary>
        /// Constructor
        /// </summary>
        public CanIfRxPduCfg()
        {
            this._init();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="name">The name.</param>
        public CanIfRxPduCfg(IContainerHome parent, string name) : base(parent, name) => this._init();
        #endregion
        #region Properties
        /// <summary>
        /// CAN Identifier of Receive CAN L-PDUs used by the CAN Interface. Exa: Software Filtering.
        /// This parameter is used if exactly one Can Identifier is assigned to the Pdu. If a range
        /// is assigned then the CanIfRxPduCanIdRange parameter shall be used.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfRxPduCfg")]
        [System.ComponentModel.DescriptionAttribute(@"CAN Identifier of Receive CAN L-PDUs used by the CAN Interface. Exa: Software Filtering. This parameter is used if exactly one Can Identifier is assigned to the Pdu. If a range is assigned then the CanIfRxPduCanIdRange parameter shall be used.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("536870911")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Base)]
        public long? CanIfRxPduCanId
        {
            get => this._CanIfRxPduCanId.GetValue();
            set {
                this._CanIfRxPduCanId.SetValue(value);
            }
        }

        /// <summary>
        /// Identifier mask which denotes relevant bits in the CAN Identifier. This parameter defines
        /// a CAN Identifier range in an alternative way to CanIfRxPduCanIdRange. It identifies the
        /// bits of the configured CAN Identifier that must match the received CAN Identifier. Range:
        /// 11 bits for Standard CAN Identifier, 29 bits for Extended CAN Identifier.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfRxPduCfg")]
        [System.ComponentModel.DescriptionAttribute(@"Identifier mask which denotes relevant bits in the CAN Identifier. This parameter defines a CAN Identifier range in an alternative way to CanIfRxPduCanIdRange. It identifies the bits of the configured CAN Identifier that must match the received CAN Identifier. Range: 11 bits for Standard CAN Identifier, 29 bits for Extended CAN Identifier.")]
        [System.ComponentModel.DefaultValueAttribute("536870911")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdMask")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("536870911")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Base)]
        public long? CanIfRxPduCanIdMask
        {
            get => this._CanIfRxPduCanIdMask.GetValue();
            set {
                this._CanIfRxPduCanIdMask.SetValue(value);
            }
        }

        /// <summary>
        /// CAN Identifier of receive CAN L-PDUs used by the CAN Driver for CAN L-PDU reception.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfRxPduCfg")]
        [System.ComponentModel.DescriptionAttribute(@"CAN Identifier of receive CAN L-PDUs used by the CAN Driver for CAN L-PDU reception.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Base)]
        public EnumCanIfRxPduCanIdType CanIfRxPduCanIdType
        {
            get => this._CanIfRxPduCanIdType.GetValue();
            set {
                this._CanIfRxPduCanIdType.SetValue(value);
            }
        }

        /// <summary>
        /// Data length of the received CAN L-PDUs used by the CAN Interface.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfRxPduCfg")]
        [System.ComponentModel.DescriptionAttribute(@"Data length of the received CAN L-PDUs used by the CAN Interface.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduDataLength")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("64")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Base)]
        public long CanIfRxPduDataLength
        {
            get => this._CanIfRxPduDataLength.GetValue();
            set {
                this._CanIfRxPduDataLength.SetValue(value);
            }
        }

        /// <summary>
        /// ECU wide unique, symbolic handle for receive CAN L-SDU. It shall fulfill ANSI/AUTOSAR definitions
        /// for constant defines.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfRxPduCfg")]
        [System.ComponentModel.DescriptionAttribute(@"ECU wide unique, symbolic handle for receive CAN L-SDU. It shall fulfill ANSI/AUTOSAR definitions for constant defines.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Base)]
        public long CanIfRxPduId
        {
            get => this._CanIfRxPduId.GetValue();
            set {
                this._CanIfRxPduId.SetValue(value);
            }
        }

        /// <summary>
        /// Enables and disables the Rx buffering for reading of received L-SDU data.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfRxPduCfg")]
        [System.ComponentModel.DescriptionAttribute(@"Enables and disables the Rx buffering for reading of received L-SDU data.")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduReadData")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Base)]
        public bool CanIfRxPduReadData
        {
            get => this._CanIfRxPduReadData.GetValue();
            set {
                this._CanIfRxPduReadData.SetValue(value);
            }
        }

        /// <summary>
        /// Enables and disables receive indication for each receive CAN L-SDU for reading its notification
        /// status.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfRxPduCfg")]
        [System.ComponentModel.DescriptionAttribute(@"Enables and disables receive indication for each receive CAN L-SDU for reading its notification status.")]
        [System.ComponentModel.DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduReadNotifyStatus")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Base)]
        public bool CanIfRxPduReadNotifyStatus
        {
            get => this._CanIfRxPduReadNotifyStatus.GetValue();
            set {
                this._CanIfRxPduReadNotifyStatus.SetValue(value);
            }
        }

        /// <summary>
        /// Name of the target PDU in the upper layer.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfRxPduCfg")]
        [System.ComponentModel.DescriptionAttribute(@"Name of the target PDU in the upper layer.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("TORNETEC_SIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfTargetPduName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Base)]
        public string CanIfTargetPduName
        {
            get => this._CanIfTargetPduName.GetValue();
            set {
                this._CanIfTargetPduName.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the name of the &lt;User_RxIndication&gt;.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfRxPduCfg")]
        [System.ComponentModel.DescriptionAttribute(@"This parameter defines the name of the <User_RxIndication>.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduUserRxIndicationName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.FunctionName)]
        [PropertyTypeAttribute(EnumPropertyType.Base)]
        public string CanIfRxPduUserRxIndicationName
        {
            get => this._CanIfRxPduUserRxIndicationName.GetValue();
            set {
                this._CanIfRxPduUserRxIndicationName.SetValue(value);
            }
        }

        /// <summary>
        /// This parameter defines the upper layer (UL) module to which the indication &lt;User_RxIndication&gt;
        /// shall be sent and is used by CanIf to call the service UL_RxIndication provided by the respective
        /// upper layer modules. Additionally the availability of the configuration parameter &lt;User_RxIndication&gt;
        /// depends on the selection of the parameter CanIfRxPduUserRxIndicationUL e.g. the configuration parameter
        /// &lt;User_RxIndication&gt; is not available if CanTp is selected as UL.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfRxPduCfg")]
        [System.ComponentModel.DescriptionAttribute(@"This parameter defines the upper layer (UL) module to which the indication")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduUserRxIndicationUL")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Base)]
        public EnumCanIfRxPduUserRxIndicationUL? CanIfRxPduUserRxIndicationUL
        {
            get => this._CanIfRxPduUserRxIndicationUL.GetValue();
            set {
                this._CanIfRxPduUserRxIndicationUL.SetValue(value);
            }
        }

        /// <summary>
        /// The HRH to which Rx L-PDU belongs to, is referred through this parameter.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfRxPduCfg")]
        [System.ComponentModel.DescriptionAttribute(@"The HRH to which Rx L-PDU belongs to, is referred through this parameter.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduHrhIdRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.SCR)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfRxPduHrhIdRef
        {
            get => this._CanIfRxPduHrhIdRef.GetValue();
            set {
                this._CanIfRxPduHrhIdRef.SetValue(value);
            }
        }

        /// <summary>
        /// Reference to the global Pdu structure to allow harmonization of handle IDs in the COM-Stack.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfRxPduCfg")]
        [System.ComponentModel.DescriptionAttribute(@"Reference to the global Pdu structure to allow harmonization of handle IDs in the COM-Stack.")]
        [System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.SCR)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfRxPduRef
        {
            get => this._CanIfRxPduRef.GetValue();
            set {
                this._CanIfRxPduRef.SetValue(value);
            }
        }

        /// <summary>
        /// Optional container that allows to map a range of CAN Ids to one PduId.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("CanIfRxPduCanIdRange")]
        [System.ComponentModel.DescriptionAttribute(@"Optional container that allows to map a range of CAN Ids to one PduId.")]
        [UUIDAttribute("DSECUC:aaae87ce-0d47-47e3-909c-17f9f9345936")]
        [ShortNameAttribute("CanIfRxPduCanIdRange")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdRange")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<ICanIfRxPduCanIdRange> CanIfRxPduCanIdRange => this._CanIfRxPduCanIdRange;
        #endregion
        #region Methods
        /// <summary>
        /// Initialize CTOR
        /// </summary>
        private void _init()
        {
            this._CanIfRxPduCanId = new Parameter<long?>(this, @"CanIfRxPduCanId");
            this._CanIfRxPduCanIdMask = new Parameter<long?>(this, @"CanIfRxPduCanIdMask");
            this._CanIfRxPduCanIdType = new Parameter<EnumCanIfRxPduCanIdType>(this, @"CanIfRxPduCanIdType");
            this._CanIfRxPduDataLength = new Parameter<long>(this, @"CanIfRxPduDataLength");
            this._CanIfRxPduId = new Parameter<long>(this, @"CanIfRxPduId");
            this._CanIfRxPduReadData = new Parameter<bool>(this, @"CanIfRxPduReadData");
            this._CanIfRxPduReadData.SetValue(false);
            this._CanIfRxPduReadNotifyStatus = new Parameter<bool>(this, @"CanIfRxPduReadNotifyStatus");
            this._CanIfRxPduReadNotifyStatus.SetValue(false);
            this._CanIfTargetPduName = new Parameter<string>(this, @"CanIfTargetPduName");
            this._CanIfRxPduUserRxIndicationName = new Parameter<string>(this, @"CanIfRxPduUserRxIndicationName");
            this._CanIfRxPduUserRxIndicationUL = new Parameter<EnumCanIfRxPduUserRxIndicationUL?>(this, @"CanIfRxPduUserRxIndicationUL");
            this._CanIfRxPduHrhIdRef = new Parameter<string>(this, @"CanIfRxPduHrhIdRef");
            this._CanIfRxPduRef = new Parameter<string>(this, @"CanIfRxPduRef");
            this._CanIfRxPduCanIdRange = new Containers<CanIfRxPduCanIdRange, ICanIfRxPduCanIdRange>(this, false);
        }

        /// \copydoc torneTec.CmnEcuConfigBaseServices.IContainerBase.GetPropertyInformation
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() => CanIfRxPduCfg.propertyInformation;
        #endregion
        #region Local Variables
        /// \copydoc torneTec.CmnEcuConfigBaseServices._ContainerBase.propertyInformation



        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation(@"CanIfRxPduCanId", EnumPropertyType.Base, new string[] { @"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanId" }), 
            new ContainerPropertyInformation(@"CanIfRxPduCanIdMask", EnumPropertyType.Base, new string[] { @"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdMask" }), 
            new ContainerPropertyInformation(@"CanIfRxPduCanIdType", EnumPropertyType.Base, new string[] { @"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdType" }), 
            new ContainerPropertyInformation(@"CanIfRxPduDataLength", EnumPropertyType.Base, new string[] { @"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduDataLength" }), 
            new ContainerPropertyInformation(@"CanIfRxPduId", EnumPropertyType.Base, new string[] { @"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduId" }), 
            new ContainerPropertyInformation(@"CanIfRxPduReadData", EnumPropertyType.Base, new string[] { @"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduReadData" }), 
            new ContainerPropertyInformation(@"CanIfRxPduReadNotifyStatus", EnumPropertyType.Base, new string[] { @"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduReadNotifyStatus" }), 
            new ContainerPropertyInformation(@"CanIfTargetPduName", EnumPropertyType.Base, new string[] { @"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfTargetPduName" }), 
            new ContainerPropertyInformation(@"CanIfRxPduUserRxIndicationName", EnumPropertyType.Base, new string[] { @"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduUserRxIndicationName" }), 
            new ContainerPropertyInformation(@"CanIfRxPduUserRxIndicationUL", EnumPropertyType.Base, new string[] { @"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduUserRxIndicationUL" }), 
            new ContainerPropertyInformation(@"CanIfRxPduHrhIdRef", EnumPropertyType.SCR, new string[] { @"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduHrhIdRef" }), 
            new ContainerPropertyInformation(@"CanIfRxPduRef", EnumPropertyType.SCR, new string[] { @"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduRef" }), 
            new ContainerPropertyInformation(@"CanIfRxPduCanIdRange", EnumPropertyType.Container, new string[] { @"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdRange" })
        };
        #endregion

        #region Explicit Implementation
        #region Implementation of IModuleContainer
        /// \copydoc torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName
        void IModuleContainer.SetName(string name) => this.SetName(name);
        /// \copydoc torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName
        bool IModuleContainer.CheckSetName(string name) => this.CheckSetName(name);
        #endregion
        #region Implementation of IModulePart
        /// \copydoc torneTec.CmnEcuConfigBaseServices.IModulePart.DefinitionReference
        string IModuleContainer.DefinitionReference => this.DefinitionReference;
        /// \copydoc torneTec.CmnEcuConfigBaseServices.IModulePart.Description
        string IModuleContainer.Description
        {
            get => this.Description;
            set => this.Description = value;
        }
        #endregion
        #endregion
    } // class
} // Namespace
