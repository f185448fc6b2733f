/*
 * Holds the settings for one receive-PDU configuration container as a set of typed parameter
 * slots, a multi-valued reference list and a collection of optional child containers, all created
 * with this instance as their owner. Both constructors call _init, which builds every slot and
 * gives four of them an explicit starting value. The public properties do no work of their own:
 * each scalar getter and setter forwards to its slot's GetValue or SetValue, and the list and
 * child collection are handed out as interface references. Per-property metadata sits in
 * attributes and in a static table returned by GetPropertyInformation. The IModuleContainer
 * members forward naming and description to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Collections;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    
    
    /// <summary>
    /// <para>Url: dsecuc://c24a0091-e29d-44d3-b152-02c003fdcd9d/</para><para>Parent Type: torneTec_Sim/CanIf/CanIfInitConfiguration</para>
    /// </summary>
    /// <remarks>
    /// <para>This container contains the configuration (parameters) of each receive CAN L-PDU.
    /// 
    ///                                 The SHORT-NAME of
    /// CanIfRxPduConfig
    ///  container itself represents the symolic name of Receive L-PDU.</para>
    /// </remarks>
    [global::System.ComponentModel.CategoryAttribute("CanIfRxPduConfig")]
    [global::System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) of each receive CAN L-PDU.\r\n\r\n" +
        "                                The SHORT-NAME ofCanIfRxPduConfigcontainer itself represents the symo" +
        "lic name of Receive L-PDU.")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [UUIDAttribute("DSECUC:c24a0091-e29d-44d3-b152-02c003fdcd9d")]
    [ShortNameAttribute("CanIfRxPduConfig")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig")]
    [ContainerTypeAttribute(EnumContainerType.ExplicitNoDefault)]
    public class CanIfRxPduConfig : ContainerBase, ICanIfRxPduConfig
    {
        
        /// <summary>
        /// Backing slot for the single CAN identifier. The type argument is nullable because the
        /// property is declared 0..1, so the slot can hold "no value" as well as a number. _init
        /// creates this slot but, unlike the DLC and handle-ID slots, writes no starting value into
        /// it. Its initial state therefore comes only from the Parameter constructor. The min and
        /// max attributes on the property cover the whole long range, so the 11-bit and 29-bit
        /// limits in the description are not carried by those attributes.
        /// </summary>
        private Parameter<Nullable<long>> _CanIfCanRxPduCanId;
        
        /// <summary>
        /// Backing slot for the data length code, declared 1..1 with attribute bounds of 0 to 64.
        /// Those bounds exist only as attributes. The setter hands any long to SetValue without
        /// checking it in this class, so a value such as 65 reaches SetValue unchanged.
        /// </summary>
        private Parameter<long> _CanIfCanRxPduDlc;
        
        /// <summary>
        /// Backing slot for the receive handle ID. Its property is the only one in this container
        /// that carries SymbolicNameValueAttribute(true). _init sets it to 0, so a new container
        /// starts with the same value its DefaultValueAttribute declares.
        /// </summary>
        private Parameter<long> _CanIfCanRxPduId;
        
        /// <summary>
        /// Boolean slot for Rx data buffering. _init sets it to false, matching the
        /// DefaultValueAttribute, so a new container reads false here until a caller assigns a
        /// value.
        /// </summary>
        private Parameter<bool> _CanIfReadRxPduData;
        
        /// <summary>
        /// Boolean slot for reading the notification status. Like the buffering flag, _init
        /// explicitly sets it to false right after creating it.
        /// </summary>
        private Parameter<bool> _CanIfReadRxPduNotifyStatus;
        
        /// <summary>
        /// Enumeration slot for the identifier type, declared 1..1. _init creates it without
        /// calling SetValue, and the property's DefaultValueAttribute is an empty string. Its
        /// starting value therefore depends only on the Parameter constructor.
        /// </summary>
        private Parameter<EnumCanIfRxPduIdCanIdType> _CanIfRxPduIdCanIdType;
        
        /// <summary>
        /// Enumeration slot for the receive user type. It is handled like the identifier-type slot:
        /// required 1..1, created in _init with no explicit value, and given an empty-string
        /// default attribute.
        /// </summary>
        private Parameter<EnumCanIfRxUserType> _CanIfRxUserType;
        
        /// <summary>
        /// String slot for the upper-layer target PDU name, declared 0..1. _init creates it without
        /// setting a value.
        /// </summary>
        private Parameter<string> _CanIfTargetPduName;
        
        /// <summary>
        /// String slot holding a function name. The property's ParameterTypeAttribute says
        /// Reference, yet the value is stored and exposed as a plain string with PropertyType
        /// Standard, just like the target name.
        /// </summary>
        private Parameter<string> _CanIfUserRxIndication;
        
        /// <summary>
        /// Multi-valued reference slot. It uses Parameters rather than Parameter because the
        /// declared multiplicity is 0..* (the upper bound is empty). The property exposes it
        /// through IParameters&lt;string&gt; with no setter, so callers change its contents, not
        /// the slot itself.
        /// </summary>
        private Parameters<string> _CanIfCanRxPduHrhRef;
        
        /// <summary>
        /// Single reference slot, declared 1..1 and stored as a string. Unlike the HRH list, its
        /// property has both getter and setter, so callers replace the whole value rather than
        /// editing a collection.
        /// </summary>
        private Parameter<string> _PduIdRef;
        
        /// <summary>
        /// Child-container collection typed with both the concrete CanIfRxPduCanIdRange class and
        /// its interface. The concrete type is fixed here, while callers of the property see only
        /// ICanIfRxPduCanIdRange items.
        /// </summary>
        private Containers<CanIfRxPduCanIdRange, ICanIfRxPduCanIdRange> _CanIfRxPduCanIdRange;
        
        /// <summary>
        /// The parameterless constructor runs ContainerBase's default constructor and then _init.
        /// Without that call every backing field would stay null, and the first property access
        /// would throw NullReferenceException.
        /// </summary>
        public CanIfRxPduConfig()
        {
            this._init();
        }
        
        /// <summary>
        /// The parent and name go to ContainerBase first. C# finishes base(parent, name) before
        /// this body runs, so the slots are created only after the base has been given its parent
        /// and name, and none of them exist while the base constructor is running.
        /// </summary>
        public CanIfRxPduConfig(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        
        /// <summary>
        /// <para>Url: dsecuc://239683d9-d5a1-48c7-a006-91cc2f191d1b/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduCanId</para><para>Base Type: EcucIntegerParamDef</para><para>Origin: AUTOSAR_ECUC</para><para>mult. 0..1</para><para>STD: true</para>
        /// </summary>
        /// <remarks>
        /// <para>CAN Identifier of Receive CAN L-PDUs used by the CAN Interface. Exa: Software Filtering.
        ///                                         This parameter is used if exactly one Can Identifier is assigned to the Pdu. If a range is assigned then the CanIfRxPduCanIdRange parameter shall be used.
        /// 
        ///                                         Range: 11 Bit For Standard CAN Identifier ... 29 Bit For Extended CAN identifier</para>
        /// </remarks>&#xA;<remarks>
        /// required
        /// </remarks>&#xA;<remarks>
        /// <para>min. Value: -9223372036854775808;
        /// </para><para>max. Value: 9223372036854775807;
        /// </para>
        /// </remarks>&#xA;<remarks>
        /// <para /><para>Default value:
        /// 0;
        /// </para>
        /// </remarks>
        [global::System.ComponentModel.CategoryAttribute("CanIfRxPduConfig")]
        [global::System.ComponentModel.DescriptionAttribute("CAN Identifier of Receive CAN L-PDUs used by the CAN Interface. Exa: Software Filtering" +
            ".\r\n                                        This parameter is used if exactly one Can Identif" +
            "ier is assigned to the Pdu. If a range is assigned then the CanIfRxPduCanIdRange" +
            " parameter shall be used.\r\n\r\n                                        Range: 11 Bit " +
            "For Standard CAN Identifier ... 29 Bit For Extended CAN identifier")]
        [global::System.ComponentModel.DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduCanId")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
        public Nullable<long> CanIfCanRxPduCanId
        {
            get
            {
                // Returns a Nullable<long>, because the 0..1 multiplicity lets the slot be empty.
                // Callers should check HasValue before reading Value, since reading Value on an
                // empty nullable throws InvalidOperationException.
                return this._CanIfCanRxPduCanId.GetValue();
            }
            set
            {
                // The setter accepts null as well as any long. What a null does inside the slot is
                // decided by Parameter.SetValue, not by this class.
                this._CanIfCanRxPduCanId.SetValue(value);
            }
        }
        
        /// <summary>
        /// <para>Url: dsecuc://4969cef0-ea1f-4971-bd52-8968f2e4125a/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduDlc</para><para>Base Type: EcucIntegerParamDef</para><para>Origin: AUTOSAR_ECUC</para><para>mult. 1..1</para><para>STD: true</para>
        /// </summary>
        /// <remarks>
        /// <para>Data Length code of received CAN L-PDUs used by the CAN Interface. Exa: DLC check.
        /// 
        ///                                         The data area size of a CAN L-PDU can have a range from 0 to 64 bytes. Valid values are 0-8, 12, 16, 20, 24, 32, 48 and 64.</para>
        /// </remarks>&#xA;<remarks>
        /// required
        /// </remarks>&#xA;<remarks>
        /// <para>min. Value: 0;
        /// </para><para>max. Value: 64;
        /// </para>
        /// </remarks>&#xA;<remarks>
        /// <para /><para>Default value:
        /// 0;
        /// </para>
        /// </remarks>
        [global::System.ComponentModel.CategoryAttribute("CanIfRxPduConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Data Length code of received CAN L-PDUs used by the CAN Interface. Exa: DLC check.\r\n\r\n" +
            "                                        The data area size of a CAN L-PDU can have a range" +
            " from 0 to 64 bytes. Valid values are 0-8, 12, 16, 20, 24, 32, 48 and 64.")]
        [global::System.ComponentModel.DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduDlc")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("64")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
        public long CanIfCanRxPduDlc
        {
            get
            {
                // Returns the slot's long as is. After construction this is 0 from _init until a
                // caller writes another value.
                return this._CanIfCanRxPduDlc.GetValue();
            }
            set
            {
                // The value goes straight to SetValue. This class applies neither the 0 to 64
                // attribute bounds nor the list of valid lengths in the description.
                this._CanIfCanRxPduDlc.SetValue(value);
            }
        }
        
        /// <summary>
        /// <para>Url: dsecuc://7df9265d-b8d7-4c01-a10f-00632b2986f8/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduId</para><para>Base Type: EcucSymbolicNameParamDef</para><para>Origin: AUTOSAR_ECUC</para><para>mult. 1..1</para><para>STD: true</para>
        /// </summary>
        /// <remarks>
        /// <para>ECU wide unique, symbolic handle for receive CAN L-PDU. The CanRxPduId is configurable at pre-compile and post-built time. It shall fulfill ANSI/AUTOSAR definitions for constant defines.
        /// 
        ///                                         Range: 0..max. number of defined CanRxPduIds</para>
        /// </remarks>&#xA;<remarks>
        /// required
        /// </remarks>&#xA;<remarks>
        /// <para>min. Value: -9223372036854775808;
        /// </para><para>max. Value: 9223372036854775807;
        /// </para>
        /// </remarks>&#xA;<remarks>
        /// <para /><para>Default value:
        /// 0;
        /// </para>
        /// </remarks>
        [global::System.ComponentModel.CategoryAttribute("CanIfRxPduConfig")]
        [global::System.ComponentModel.DescriptionAttribute("ECU wide unique, symbolic handle for receive CAN L-PDU. The CanRxPduId is configurabl" +
            "e at pre-compile and post-built time. It shall fulfill ANSI/AUTOSAR definitions f" +
            "or constant defines.\r\n\r\n                                        Range: 0..max. number" +
            " of defined CanRxPduIds")]
        [global::System.ComponentModel.DefaultValueAttribute("0")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduId")]
        [MinValueAttribute("-9223372036854775808")]
        [MaxValueAttribute("9223372036854775807")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Integer)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
        public long CanIfCanRxPduId
        {
            get
            {
                // Returns the handle ID held in its slot, which is 0 for a new container because
                // _init writes 0 before any caller can reach this property.
                return this._CanIfCanRxPduId.GetValue();
            }
            set
            {
                this._CanIfCanRxPduId.SetValue(value);
            }
        }
        
        /// <summary>
        /// <para>Url: dsecuc://40d94516-7c67-45a9-bbf3-f2d4316e63dd/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfReadRxPduData</para><para>Base Type: EcucBooleanParamDef</para><para>Origin: AUTOSAR_ECUC</para><para>mult. 1..1</para><para>STD: true</para>
        /// </summary>
        /// <remarks>
        /// <para>Enables and disables the Rx buffering for reading of received L-PDU data.
        /// 
        ///                                         True: Enabled
        ///                                         False: Disabled</para>
        /// </remarks>&#xA;<remarks>
        /// required
        /// </remarks>&#xA;<remarks>
        /// <para /><para>Default value:
        /// false;
        /// </para>
        /// </remarks>
        [global::System.ComponentModel.CategoryAttribute("CanIfRxPduConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Enables and disables the Rx buffering for reading of received L-PDU data.\r\n\r\n        " +
            "                                True: Enabled\r\n                                        Fals" +
            "e: Disabled")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfReadRxPduData")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
        public bool CanIfReadRxPduData
        {
            get
            {
                // Reads the buffering flag. It is false on a new container because _init writes
                // false into the slot.
                return this._CanIfReadRxPduData.GetValue();
            }
            set
            {
                this._CanIfReadRxPduData.SetValue(value);
            }
        }
        
        /// <summary>
        /// <para>Url: dsecuc://eb415e77-4ed4-48dc-8e77-415e142d986a/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfReadRxPduNotifyStatus</para><para>Base Type: EcucBooleanParamDef</para><para>Origin: AUTOSAR_ECUC</para><para>mult. 1..1</para><para>STD: true</para>
        /// </summary>
        /// <remarks>
        /// <para>Enables and disables receive indication for each receive CAN L-PDU for reading its' notification status.
        /// 
        ///                                         True: Enabled
        ///                                         False: Disabled</para>
        /// </remarks>&#xA;<remarks>
        /// required
        /// </remarks>&#xA;<remarks>
        /// <para /><para>Default value:
        /// false;
        /// </para>
        /// </remarks>
        [global::System.ComponentModel.CategoryAttribute("CanIfRxPduConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Enables and disables receive indication for each receive CAN L-PDU for reading its\' n" +
            "otification status.\r\n\r\n                                        True: Enabled\r\n       " +
            "                                 False: Disabled")]
        [global::System.ComponentModel.DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfReadRxPduNotifyStatus")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Boolean)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
        public bool CanIfReadRxPduNotifyStatus
        {
            get
            {
                // Reads the notification-status flag, which _init also sets to false on
                // construction.
                return this._CanIfReadRxPduNotifyStatus.GetValue();
            }
            set
            {
                this._CanIfReadRxPduNotifyStatus.SetValue(value);
            }
        }
        
        /// <summary>
        /// <para>Url: dsecuc://38a725b6-b72a-4cc5-93fb-1425edd18040/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduIdCanIdType</para><para>Base Type: EcucEnumerationParamDef</para><para>Origin: AUTOSAR_ECUC</para><para>mult. 1..1</para><para>STD: true</para>
        /// </summary>
        /// <remarks>
        /// <para>CAN Identtifier of receive CAN L-PDUs used by the CAN Driver for CAN L-PDU reception.</para>
        /// </remarks>&#xA;<remarks>
        /// required
        /// </remarks>&#xA;<remarks>
        /// <para /><para>Default value:
        /// 
        /// </para>
        /// </remarks>
        [global::System.ComponentModel.CategoryAttribute("CanIfRxPduConfig")]
        [global::System.ComponentModel.DescriptionAttribute("CAN Identtifier of receive CAN L-PDUs used by the CAN Driver for CAN L-PDU reception" +
            ".")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduIdCanIdType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
        public EnumCanIfRxPduIdCanIdType CanIfRxPduIdCanIdType
        {
            get
            {
                // Returns the enumeration value from its slot. Because _init writes no value
                // first, a read before any assignment yields whatever the Parameter constructor
                // left in the slot.
                return this._CanIfRxPduIdCanIdType.GetValue();
            }
            set
            {
                this._CanIfRxPduIdCanIdType.SetValue(value);
            }
        }
        
        /// <summary>
        /// <para>Url: dsecuc://49f8f666-33f4-4683-8e48-ecc5d651d35f/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxUserType</para><para>Base Type: EcucEnumerationParamDef</para><para>Origin: AUTOSAR_ECUC</para><para>mult. 1..1</para><para>STD: true</para>
        /// </summary>
        /// <remarks>
        /// <para>This parameter defines the type of the receive indication call-outs called to 
        /// the corresponding  upper layer the used TargetRxPduId belongs to.</para>
        /// </remarks>&#xA;<remarks>
        /// required
        /// </remarks>&#xA;<remarks>
        /// <para /><para>Default value:
        /// 
        /// </para>
        /// </remarks>
        [global::System.ComponentModel.CategoryAttribute("CanIfRxPduConfig")]
        [global::System.ComponentModel.DescriptionAttribute("This parameter defines the type of the receive indication call-outs called to the " +
            "corresponding upper layer the used TargetRxPduId belongs to.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxUserType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
        public EnumCanIfRxUserType CanIfRxUserType
        {
            get
            {
                // Same pattern as the identifier-type getter: no explicit starting value is
                // written, so the first read reflects the Parameter constructor.
                return this._CanIfRxUserType.GetValue();
            }
            set
            {
                this._CanIfRxUserType.SetValue(value);
            }
        }
        
        /// <summary>
        /// <para>Url: dsecuc://e07b86f5-641e-4aea-a99f-c05cc6fa4741/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfTargetPduName</para><para>Base Type: EcucStringParamDef</para><para>Origin: TORNETEC_SIM_ECUC</para><para>mult. 0..1</para><para>STD: true</para>
        /// </summary>
        /// <remarks>
        /// <para>Name of the target PDU in the upper layer.</para>
        /// </remarks>&#xA;<remarks>
        /// required
        /// </remarks>&#xA;<remarks>
        /// <para /><para>Default value:
        /// 
        /// </para>
        /// </remarks>
        [global::System.ComponentModel.CategoryAttribute("CanIfRxPduConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Name of the target PDU in the upper layer.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("TORNETEC_SIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfTargetPduName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.String)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
        public string CanIfTargetPduName
        {
            // Declared 0..1 and originates from TORNETEC_SIM_ECUC, not AUTOSAR_ECUC. It is the
            // only parameter in this container with that origin.
            get
            {
                // Returns the stored name. _init writes no string first, so a read before any
                // assignment reflects the slot's constructed state.
                return this._CanIfTargetPduName.GetValue();
            }
            set
            {
                this._CanIfTargetPduName.SetValue(value);
            }
        }
        
        /// <summary>
        /// <para>Url: dsecuc://c240ca6f-5b16-42bf-8e6c-4f12bb2cd833/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfUserRxIndication</para><para>Base Type: EcucFunctionNameDef</para><para>Origin: AUTOSAR_ECUC</para><para>mult. 0..1</para><para>STD: true</para>
        /// </summary>
        /// <remarks>
        /// <para>Name of target indication services to target upper layers (PduRouter, CanNm, CanTp and ComplexDeviceDrivers).
        ///  If parameter is not present no call-out function is configured.</para>
        /// </remarks>&#xA;<remarks>
        /// required
        /// </remarks>&#xA;<remarks>
        /// <para /><para>Default value:
        /// 
        /// </para>
        /// </remarks>
        [global::System.ComponentModel.CategoryAttribute("CanIfRxPduConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Name of target indication services to target upper layers (PduRouter, CanNm, CanTp and" +
            " ComplexDeviceDrivers). If parameter is not present no call-out function is co" +
            "nfigured.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfUserRxIndication")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.Reference)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard)]
        public string CanIfUserRxIndication
        {
            get
            {
                // Returns the function name as a plain string. Nothing here resolves or validates
                // the name; it passes through the slot unchanged.
                return this._CanIfUserRxIndication.GetValue();
            }
            set
            {
                this._CanIfUserRxIndication.SetValue(value);
            }
        }
        
        /// <summary>
        /// <para>Url: dsecuc://33a67eeb-44d4-4060-bb5d-2276f5c6feda/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduHrhRef</para><para>Base Type: EcucReferenceParamDef</para><para>Origin: AUTOSAR_ECUC</para><para>mult. 0..*</para><para>STD: false</para>
        /// </summary>
        /// <remarks>
        /// <para>The HRH to which Rx L-PDU belongs to, is referred through this parameter.</para>
        /// </remarks><para>
        /// Definition: /AUTOSAR/EcucDefs/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig</para><para>
        /// UUID: URI:uuid:3f3874b0-7f04-42e2-ad5e-b4e9690cbc93</para>
        [global::System.ComponentModel.CategoryAttribute("CanIfRxPduConfig")]
        [global::System.ComponentModel.DescriptionAttribute("The HRH to which Rx L-PDU belongs to, is referred through this parameter.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduHrhRef")]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        [DisplayName("CanIfCanRxPduHrhRef [0...inf]")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.InstanceReference)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Complex)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> CanIfCanRxPduHrhRef
        {
            get
            {
                // Returns the field itself, not a copy, so adding or removing references through
                // the returned IParameters changes this container's list. The only assignment to
                // the field is in _init, which only the constructors call, so the same collection
                // instance lasts for the whole life of the object.
                return _CanIfCanRxPduHrhRef;
            }
        }
        
        /// <summary>
        /// <para>Url: dsecuc://54e7fab6-5758-4c75-96c7-b95282223a50/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/PduIdRef</para><para>Base Type: EcucReferenceParamDef</para><para>Origin: AUTOSAR_ECUC</para><para>mult. 1..1</para><para>STD: false</para>
        /// </summary>
        /// <remarks>
        /// <para>Reference to the
        /// globalPdu
        ///  structure to allow harmonization of handle IDs in the COM-Stack.</para>
        /// </remarks><para>
        /// Definition: /AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu</para><para>
        /// UUID: URI:uuid:ee7c85aa-3f0e-43aa-8a22-0f92bb60543d</para>
        /// <remarks>
        /// required
        /// </remarks>&#xA;<remarks>
        /// <para /><para>Default value:
        /// 
        /// </para>
        /// </remarks>
        [global::System.ComponentModel.CategoryAttribute("CanIfRxPduConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Reference to theglobalPdu structure to allow harmonization of handle IDs in the COM" +
            "-Stack.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/PduIdRef")]
        [ParameterTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumParameterType.InstanceReference)]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Complex)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string PduIdRef
        {
            get
            {
                // Returns the stored reference string. The property type is Complex, matching its
                // entry in the static table, although the value travels through an ordinary getter
                // and setter.
                return this._PduIdRef.GetValue();
            }
            set
            {
                // Replaces the single reference in one step. There is no list here, unlike the HRH
                // references.
                this._PduIdRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// <para>Url: dsecuc://1cd8429b-eead-4a85-a20d-514aae92cc1e/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange</para><para>Origin: AUTOSAR_ECUC</para><para>mult. 0..1</para><para>STD: true</para>
        /// </summary>
        /// <remarks>
        /// <para>Optional container that allows to map a range of CAN Ids to one PduId.</para>
        /// </remarks>
        [global::System.ComponentModel.CategoryAttribute("CanIfRxPduCanIdRange")]
        [global::System.ComponentModel.DescriptionAttribute("Optional container that allows to map a range of CAN Ids to one PduId.")]
        [UUIDAttribute("DSECUC:1cd8429b-eead-4a85-a20d-514aae92cc1e")]
        [ShortNameAttribute("CanIfRxPduCanIdRange")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange")]
        [PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.InitBlock)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public IContainers<ICanIfRxPduCanIdRange> CanIfRxPduCanIdRange
        {
            get
            {
                // Hands out the child collection itself under its interface type. There is no
                // setter, so callers add or remove range containers through the returned object
                // while the collection instance built in _init stays in place.
                return _CanIfRxPduCanIdRange;
            }
        }
        
        /// <summary>
        /// Creates every backing slot with this container as its owner. Each scalar and list slot
        /// gets a literal name that must match its property name and the first argument of its
        /// entry in propertyInformation. Renaming a property therefore means editing the property,
        /// this string and the table entry together. Four slots receive explicit starting values:
        /// DLC, handle ID and the two flags. The others keep what their constructors give them.
        /// </summary>
        private void _init()
        {
            // The nullable identifier slot is created without SetValue. This is the one numeric
            // slot left without an explicit starting value.
            this._CanIfCanRxPduCanId = new Parameter<Nullable<long>>(this, "CanIfCanRxPduCanId");
            this._CanIfCanRxPduDlc = new Parameter<long>(this, "CanIfCanRxPduDlc");
            // Writing 0 immediately after construction means the DLC getter returns 0 even before
            // any caller assigns a value. This matches the property's DefaultValueAttribute of
            // "0".
            this._CanIfCanRxPduDlc.SetValue(0);
            this._CanIfCanRxPduId = new Parameter<long>(this, "CanIfCanRxPduId");
            // Same as for the DLC: the handle ID starts at 0, in line with its default attribute.
            this._CanIfCanRxPduId.SetValue(0);
            this._CanIfReadRxPduData = new Parameter<bool>(this, "CanIfReadRxPduData");
            // The buffering flag starts at false. The notification-status flag below gets the same
            // treatment.
            this._CanIfReadRxPduData.SetValue(false);
            this._CanIfReadRxPduNotifyStatus = new Parameter<bool>(this, "CanIfReadRxPduNotifyStatus");
            this._CanIfReadRxPduNotifyStatus.SetValue(false);
            // The two enumeration slots are created back to back with no SetValue call, so neither
            // gets an explicit starting value here.
            this._CanIfRxPduIdCanIdType = new Parameter<EnumCanIfRxPduIdCanIdType>(this, "CanIfRxPduIdCanIdType");
            this._CanIfRxUserType = new Parameter<EnumCanIfRxUserType>(this, "CanIfRxUserType");
            // The two string slots are created without values, matching their empty-string
            // DefaultValueAttribute.
            this._CanIfTargetPduName = new Parameter<string>(this, "CanIfTargetPduName");
            this._CanIfUserRxIndication = new Parameter<string>(this, "CanIfUserRxIndication");
            // The list slot takes the owner, its name and a third argument of false. The name must
            // stay equal to the property name used in the table.
            this._CanIfCanRxPduHrhRef = new Parameters<string>(this, "CanIfCanRxPduHrhRef", false);
            // The single reference slot is created without a starting value, like the other
            // strings.
            this._PduIdRef = new Parameter<string>(this, "PduIdRef");
            // Unlike the parameter slots, the child collection gets no name string, only this
            // container as owner and a false flag.
            this._CanIfRxPduCanIdRange = new Containers<CanIfRxPduCanIdRange, ICanIfRxPduCanIdRange>(this, false);
        }
        
        /// <summary>
        /// Returns the same static array for every instance, not a copy. All CanIfRxPduConfig
        /// objects therefore share one metadata table.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Static table with twelve entries, one per public property, in declaration order. Each
        /// entry pairs the property name with its property kind and a one-element array holding the
        /// same path as that property's DefinitionRefAttribute. Nine scalar properties are
        /// Standard, the HRH list and PduIdRef are Complex, and the child range collection is
        /// InitBlock, matching each property's PropertyTypeAttribute. Adding a property means
        /// adding a field, an _init line, the property and an entry here. The array is built once
        /// per type, before it is first read.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
        {
            new ContainerPropertyInformation(
                "CanIfCanRxPduCanId", 
                torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, 
                new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduCanId"}),
            new ContainerPropertyInformation(
                "CanIfCanRxPduDlc", 
                torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, 
                new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduDlc"}),
            new ContainerPropertyInformation(
                "CanIfCanRxPduId", 
                torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, 
                new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduId"}),
            new ContainerPropertyInformation(
                "CanIfReadRxPduData", 
                torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, 
                new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfReadRxPduData"}),
            new ContainerPropertyInformation(
                "CanIfReadRxPduNotifyStatus", 
                torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, 
                new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfReadRxPduNotifyStatus"}),
            new ContainerPropertyInformation(
                "CanIfRxPduIdCanIdType", 
                torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, 
                new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduIdCanIdType"}),
            new ContainerPropertyInformation(
                "CanIfRxUserType", 
                torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, 
                new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxUserType"}),
            new ContainerPropertyInformation(
                "CanIfTargetPduName", 
                torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, 
                new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfTargetPduName"}),
            new ContainerPropertyInformation(
                "CanIfUserRxIndication", 
                torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Standard, 
                new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfUserRxIndication"}),
            new ContainerPropertyInformation(
                "CanIfCanRxPduHrhRef", 
                torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Complex, 
                new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduHrhRef"}),
            new ContainerPropertyInformation(
                "PduIdRef", 
                torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Complex, 
                new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/PduIdRef"}),
            new ContainerPropertyInformation(
                "CanIfRxPduCanIdRange", 
                torneTec.CmnEcuConfigBaseServices.EnumPropertyType.InitBlock, 
                new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange"})};
        
        /// <summary>
        /// Explicit interface implementation, so it can only be called through an IModuleContainer
        /// reference. It forwards the new name to ContainerBase, which means any naming rules apply
        /// there and not in this class.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }
        
        /// <summary>
        /// Returns ContainerBase's answer unchanged. This class adds no checks of its own before or
        /// after the base call.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }
        
        /// <summary>
        /// Read-only through the interface. The getter returns whatever ContainerBase reports, with
        /// nothing computed in this class.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Both accessors forward to ContainerBase.Description, so a value set through
        /// IModuleContainer is the same one the base class holds.
        /// </summary>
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
