/*
 * Holds the configuration of one received CAN L-PDU as a settings container. Each property wraps a
 * typed Parameter, a Parameters list or a Containers collection owned by this instance, and reads
 * and writes go straight to that wrapper's GetValue and SetValue. Both constructors run _init,
 * which builds every wrapper with this container as owner and seeds four of them with starting
 * values, so no property is usable before construction finishes. Attributes on the class and on
 * each property carry metadata such as multiplicity, default, value range and definition path. A
 * static table returned by GetPropertyInformation lists each property's name, kind and path, and
 * explicit IModuleContainer members forward naming and description to ContainerBase.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0; 
using System.Diagnostics.CodeAnalysis;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
	/// <summary>
    /// Class for the generated container CanIfRxPduConfig.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"),Category("CanIfRxPduConfig")]
    [Description(@"This container contains the configuration (parameters) of each receive CAN L-PDU.

                                The SHORT-NAME ofCanIfRxPduConfigcontainer itself represents the symolic name of Receive L-PDU.")]
    [UUIDAttribute("DSECUC:c24a0091-e29d-44d3-b152-02c003fdcd9d")]
    [ShortNameAttribute("CanIfRxPduConfig")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig")]
    [Browsable(false),ContainerType(EnumContainerType.Normal)]
    public class CanIfRxPduConfig : ContainerBase, ICanIfRxPduConfig,IModuleContainer
    {
        /// <summary>
        /// Creates a new instance of <see cref="CanIfRxPduConfig"/>.
        /// </summary>
        public CanIfRxPduConfig()
        {
            // Builds all wrappers before any property can be touched; without this call every
            // property accessor would call a method on a null field and throw a
            // NullReferenceException.
            _init();
        }
        /// <summary>
        /// Creates a new instance of <see cref="CanIfRxPduConfig"/> with a parent and a name.
        /// </summary>
        /// <param name="parent">Parent.</param>
        /// <param name="name">Name.</param>
        public CanIfRxPduConfig(IContainerHome parent, string name) : base(parent, name)
        {
            // The base constructor runs first with parent and name, then _init creates the same
            // wrappers as in the parameterless constructor, with this instance as their owner.
            _init();
        }
        
       
        
        
        #region CanIfCanRxPduCanId
        /// <summary>
        /// Nullable long, so the CAN identifier can be absent, which matches its lower multiplicity
        /// of 0; _init creates this wrapper without storing a starting value, unlike the DLC and
        /// PDU id parameters.
        /// </summary>
        private Parameter<System.Nullable<long>> _CanIfCanRxPduCanId;
        /// <summary>
        /// CAN Identifier of Receive CAN L-PDUs used by the CAN Interface. Exa: Software Filtering.
        ///                                        This parameter is used if exactly one Can Identifier is assigned to the Pdu. If a range is assigned then the CanIfRxPduCanIdRange parameter shall be used.
        ///                                        Range: 11 Bit For Standard CAN Identifier ... 29 Bit For Extended CAN identifier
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
        [ParameterTypeAttribute(EnumParameterType.Integer),PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public System.Nullable<long> CanIfCanRxPduCanId
        {
            get
            {
                // Each read goes through the wrapper, so the property reflects whatever the
                // Parameter currently holds rather than a cached copy in this class.
                return _CanIfCanRxPduCanId.GetValue();
            }
            set
            {
                // The value, including null, is handed to SetValue unchanged; this class compares
                // nothing against the full-long Min/Max attribute range or the 11- and 29-bit
                // limits in the description.
                _CanIfCanRxPduCanId.SetValue(value);
            }
        }
        #endregion
        #region CanIfCanRxPduDlc
        /// <summary>
        /// Seeded to 0 in _init, which agrees with its DefaultValue attribute of "0"; the 0 to 64
        /// bounds exist here only as MinValue and MaxValue attributes, which no code in this class
        /// reads.
        /// </summary>
        private Parameter<long> _CanIfCanRxPduDlc;
        /// <summary>
        /// Data Length code of received CAN L-PDUs used by the CAN Interface. Exa: DLC check.
        ///                                        The data area size of a CAN L-PDU can have a range from 0 to 64 bytes. Valid values are 0-8, 12, 16, 20, 24, 32, 48 and 64.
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
        [ParameterTypeAttribute(EnumParameterType.Integer),PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long CanIfCanRxPduDlc
        {
            get
            {
                // Like every scalar property here, the getter simply returns the wrapper's current
                // value; the property itself stores nothing.
                return _CanIfCanRxPduDlc.GetValue();
            }
            set
            {
                // The long is forwarded to SetValue without conversion or check in this class.
                _CanIfCanRxPduDlc.SetValue(value);
            }
        }
        #endregion
        #region CanIfCanRxPduId
        /// <summary>
        /// Seeded to 0 by _init. It is the only parameter in this class marked
        /// SymbolicNameValueAttribute(true); every other parameter carries false and the two
        /// references carry no such attribute.
        /// </summary>
        private Parameter<long> _CanIfCanRxPduId;
        /// <summary>
        /// ECU wide unique, symbolic handle for receive CAN L-PDU. The CanRxPduId is configurable at pre-compile and post-built time. It shall fulfill ANSI/AUTOSAR definitions for constant defines.
        ///                                        Range: 0..max. number of defined CanRxPduIds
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
        [ParameterTypeAttribute(EnumParameterType.Integer),PropertyTypeAttribute(EnumPropertyType.Parameter)]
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
        #endregion
        #region CanIfReadRxPduData
        /// <summary>
        /// Both boolean flags are required (multiplicity 1..1) and are seeded to false in _init,
        /// which agrees with their DefaultValue attributes of "false".
        /// </summary>
        private Parameter<bool> _CanIfReadRxPduData;
        /// <summary>
        /// Enables and disables the Rx buffering for reading of received L-PDU data.
        ///                                        True: Enabled
        ///                                        False: Disabled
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
        [ParameterTypeAttribute(EnumParameterType.Boolean),PropertyTypeAttribute(EnumPropertyType.Parameter)]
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
        #endregion
        #region CanIfReadRxPduNotifyStatus
        /// <summary>
        /// Same pattern as the read-data flag: a separate Parameter&lt;bool&gt; owned by this
        /// container and started at false.
        /// </summary>
        private Parameter<bool> _CanIfReadRxPduNotifyStatus;
        /// <summary>
        /// Enables and disables receive indication for each receive CAN L-PDU for reading its' notification status.
        ///                                        True: Enabled
        ///                                        False: Disabled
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
        [ParameterTypeAttribute(EnumParameterType.Boolean),PropertyTypeAttribute(EnumPropertyType.Parameter)]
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
        #endregion
        #region CanIfRxPduIdCanIdType
        /// <summary>
        /// Enum-typed parameter with an empty DefaultValue attribute; _init creates it but stores
        /// no value, so what the getter returns before the first set is decided by Parameter, not
        /// by this class.
        /// </summary>
        private Parameter<ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumCanIfRxPduIdCanIdType> _CanIfRxPduIdCanIdType;
        /// <summary>
        /// CAN Identtifier of receive CAN L-PDUs used by the CAN Driver for CAN L-PDU reception.
        /// </summary>
        [Category("CanIfRxPduConfig")]
        [Description(@"CAN Identtifier of receive CAN L-PDUs used by the CAN Driver for CAN L-PDU reception.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduIdCanIdType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration),PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumCanIfRxPduIdCanIdType CanIfRxPduIdCanIdType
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
        #endregion
        #region CanIfRxUserType
        /// <summary>
        /// Like the CAN id type, this enum parameter is created without a starting value, and its
        /// setter forwards any EnumCanIfRxUserType value as given.
        /// </summary>
        private Parameter<ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumCanIfRxUserType> _CanIfRxUserType;
        /// <summary>
        /// This parameter defines the type of the receive indication call-outs called to the corresponding upper layer the used TargetRxPduId belongs to.
        /// </summary>
        [Category("CanIfRxPduConfig")]
        [Description(@"This parameter defines the type of the receive indication call-outs called to the corresponding upper layer the used TargetRxPduId belongs to.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxUserType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration),PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumCanIfRxUserType CanIfRxUserType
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
        #endregion
        #region CanIfTargetPduName
        /// <summary>
        /// The only member here whose OriginAttribute is TORNETEC_SIM_ECUC instead of AUTOSAR_ECUC;
        /// it is optional (0..1) and left unset by _init.
        /// </summary>
        private Parameter<string> _CanIfTargetPduName;
        /// <summary>
        /// Name of the target PDU in the upper layer.
        /// </summary>
        [Category("CanIfRxPduConfig")]
        [Description(@"Name of the target PDU in the upper layer.")]
        [DefaultValue("")]
        [OriginAttribute("TORNETEC_SIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfTargetPduName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String),PropertyTypeAttribute(EnumPropertyType.Parameter)]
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
        #endregion
        #region CanIfUserRxIndication
        /// <summary>
        /// Held as a plain string although its parameter type is Linker_symbol; this class performs
        /// no symbol lookup or format check on the name it stores.
        /// </summary>
        private Parameter<string> _CanIfUserRxIndication;
        /// <summary>
        /// Name of target indication services to target upper layers (PduRouter, CanNm, CanTp and ComplexDeviceDrivers). If parameter is not present no call-out function is configured.
        /// </summary>
        [Category("CanIfRxPduConfig")]
        [Description(@"Name of target indication services to target upper layers (PduRouter, CanNm, CanTp and ComplexDeviceDrivers). If parameter is not present no call-out function is configured.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfUserRxIndication")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Linker_symbol),PropertyTypeAttribute(EnumPropertyType.Parameter)]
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
        #endregion
        #region CanIfCanRxPduHrhRef
        /// <summary>
        /// Multi-valued reference with lower multiplicity 0 and an open upper bound, shown as
        /// [0...inf] in its DisplayName, so it is kept in a Parameters list rather than a single
        /// Parameter.
        /// </summary>
        private Parameters<string> _CanIfCanRxPduHrhRef;
        /// <summary>
        /// The HRH to which Rx L-PDU belongs to, is referred through this parameter.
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
        [ParameterTypeAttribute(EnumParameterType.Reference),PropertyTypeAttribute(EnumPropertyType.Reference),DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig","ECUC-PARAM-CONF-CONTAINER-DEF")]
        public IParameters<string> CanIfCanRxPduHrhRef
        {
            get
            {
                // There is no setter: callers change the reference list through the returned
                // object, and since the field is only assigned in _init, it is the same instance
                // for the life of this container.
                return _CanIfCanRxPduHrhRef;
            }
        }
        #endregion
        #region PduIdRef
        /// <summary>
        /// A single required reference held as a string; unlike the HRH reference it takes exactly
        /// one value, so it gets an ordinary getter and setter instead of a list.
        /// </summary>
        private Parameter<string> _PduIdRef;
        /// <summary>
        /// Reference to theglobalPdu structure to allow harmonization of handle IDs in the COM-Stack.
        /// </summary>
        [Category("CanIfRxPduConfig")]
        [Description(@"Reference to theglobalPdu structure to allow harmonization of handle IDs in the COM-Stack.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/PduIdRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference),PropertyTypeAttribute(EnumPropertyType.Reference),DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu","ECUC-PARAM-CONF-CONTAINER-DEF")]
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
        #endregion
        #region CanIfRxPduCanIdRange
        /// <summary>
        /// Child containers are held in a Containers collection that pairs the concrete
        /// CanIfRxPduCanIdRange class with its interface; the attributes give multiplicity 0..1 for
        /// this child.
        /// </summary>
        private Containers<CanIfRxPduCanIdRange, ICanIfRxPduCanIdRange> _CanIfRxPduCanIdRange;
        /// <summary>
        /// Optional container that allows to map a range of CAN Ids to one PduId.
        /// </summary>
        [Category("CanIfRxPduCanIdRange")]
        [Description(@"Optional container that allows to map a range of CAN Ids to one PduId.")]
        [UUIDAttribute("DSECUC:1cd8429b-eead-4a85-a20d-514aae92cc1e")]
        [ShortNameAttribute("CanIfRxPduCanIdRange")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange")]
        [PropertyTypeAttribute(EnumPropertyType.Container),Browsable(false)]
        public IContainers<ICanIfRxPduCanIdRange> CanIfRxPduCanIdRange
        {
            get
            {
                // Exposed as IContainers of the interface type, so callers see
                // ICanIfRxPduCanIdRange items; no setter exists, and the collection object is the
                // one created in _init.
                return _CanIfRxPduCanIdRange;
            }
        }
        #endregion
        /// <summary>
        /// Creates every wrapper with this instance as owner. The name strings passed here equal
        /// the property names and the names in propertyInformation, so renaming a property means
        /// changing the property, this string and the table entry together.
        /// </summary>
        private void _init()
        {
			// Created without SetValue, so the optional CAN id starts with whatever Parameter
			// holds before a first assignment.
			_CanIfCanRxPduCanId= new Parameter<System.Nullable<long>>(this, "CanIfCanRxPduCanId");
			_CanIfCanRxPduDlc= new Parameter<long>(this, "CanIfCanRxPduDlc");
			// Each seed directly follows the creation of its wrapper. Four of the twelve members
			// get a starting value here (DLC 0, PDU id 0, both flags false); the rest are only
			// created.
			_CanIfCanRxPduDlc.SetValue(0);
			_CanIfCanRxPduId= new Parameter<long>(this, "CanIfCanRxPduId");
			_CanIfCanRxPduId.SetValue(0);
			_CanIfReadRxPduData= new Parameter<bool>(this, "CanIfReadRxPduData");
			_CanIfReadRxPduData.SetValue(false);
			_CanIfReadRxPduNotifyStatus= new Parameter<bool>(this, "CanIfReadRxPduNotifyStatus");
			_CanIfReadRxPduNotifyStatus.SetValue(false);
			// The two enum parameters and both string parameters that follow are created without a
			// starting value.
			_CanIfRxPduIdCanIdType= new Parameter<ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumCanIfRxPduIdCanIdType>(this, "CanIfRxPduIdCanIdType");
			_CanIfRxUserType= new Parameter<ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0.EnumCanIfRxUserType>(this, "CanIfRxUserType");
			_CanIfTargetPduName= new Parameter<string>(this, "CanIfTargetPduName");
			_CanIfUserRxIndication= new Parameter<string> (this, "CanIfUserRxIndication"); 
			// The trailing false is passed to the Parameters constructor as given, and no
			// reference entries are added here.
			_CanIfCanRxPduHrhRef= new Parameters<string>(this, "CanIfCanRxPduHrhRef",false);
			_PduIdRef= new Parameter<string>(this, "PduIdRef");
			// Unlike the parameter wrappers, the child collection is built without a name string,
			// only with this owner and a false flag.
			_CanIfRxPduCanIdRange = new Containers<CanIfRxPduCanIdRange, ICanIfRxPduCanIdRange>(this, false);
        }
        /// <summary>
        /// Static, so one array is shared by every instance. It has twelve entries in declaration
        /// order: nine of kind Parameter, two of kind Reference (CanIfCanRxPduHrhRef and PduIdRef)
        /// and one Container. Each entry pairs the property name with the same definition path that
        /// appears in that property's DefinitionRefAttribute.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = { new ContainerPropertyInformation("CanIfCanRxPduCanId", EnumPropertyType.Parameter	, new [] {
"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduCanId" } ),new ContainerPropertyInformation("CanIfCanRxPduDlc", EnumPropertyType.Parameter	, new [] {
"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduDlc" } ),new ContainerPropertyInformation("CanIfCanRxPduId", EnumPropertyType.Parameter	, new [] {
"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduId" } ),new ContainerPropertyInformation("CanIfReadRxPduData", EnumPropertyType.Parameter	, new [] {
"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfReadRxPduData" } ),new ContainerPropertyInformation("CanIfReadRxPduNotifyStatus", EnumPropertyType.Parameter	, new [] {
"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfReadRxPduNotifyStatus" } ),new ContainerPropertyInformation("CanIfRxPduIdCanIdType", EnumPropertyType.Parameter	, new [] {
"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduIdCanIdType" } ),new ContainerPropertyInformation("CanIfRxUserType", EnumPropertyType.Parameter	, new [] {
"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxUserType" } ),new ContainerPropertyInformation("CanIfTargetPduName", EnumPropertyType.Parameter	, new [] {
"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfTargetPduName" } ),new ContainerPropertyInformation("CanIfUserRxIndication", EnumPropertyType.Parameter	, new [] {
"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfUserRxIndication" } ),new ContainerPropertyInformation("CanIfCanRxPduHrhRef", EnumPropertyType.Reference	, new [] {
"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfCanRxPduHrhRef" } ),new ContainerPropertyInformation("PduIdRef", EnumPropertyType.Reference	, new [] {
"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/PduIdRef" } ),new ContainerPropertyInformation("CanIfRxPduCanIdRange", EnumPropertyType.Container	, new [] {
"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig/CanIfRxPduCanIdRange" } ) };
        /// <summary>
        /// Gets an enumeration of <see cref="ContainerPropertyInformation"/>. This enumeration contains <see cref="ContainerPropertyInformation"/> for all properties of this instance.
        /// </summary>
        /// <returns>Returns an enumeration of <see cref="ContainerPropertyInformation"/>. This enumeration contains <see cref="ContainerPropertyInformation"/> for all properties of this instance.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static array itself, so the result is identical for all instances
            // and says nothing about current values; a new property needs a matching entry in that
            // array.
            return propertyInformation;
        }
        
        #region Explicit interface implementation

        /// <summary>
        /// The IModuleContainer members are implemented explicitly and only forward to
        /// ContainerBase, so these members are reached only through an IModuleContainer reference.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Returns the base check result unchanged; this class adds no naming rule of its own.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Read-only through the interface; no setter is forwarded, whereas Description below
        /// forwards both get and set.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        /// <summary>
        /// Both accessors pass straight through to base.Description, so a value set through the
        /// interface is the one ContainerBase holds.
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
        
        #endregion
        
    }
}
