/*
 * Exposes one transmit L-PDU configuration container of the CanIf module as a typed object whose
 * fourteen settings are each held in a Parameter<T> owned by the container. Both constructors run
 * _init, which builds every Parameter with this container as owner and a name string equal to its
 * property name. The public properties then only forward reads and writes to GetValue and
 * SetValue. A static ContainerPropertyInformation table lists the same fourteen names with their
 * definition paths, twelve marked Parameter and two Reference, and GetPropertyInformation hands
 * that table out. Explicit IModuleContainer members route naming and description calls to
 * ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    
    
    /// <summary>
    /// The class-level attributes record the container's definition path, short name, category,
    /// container type and multiplicity as metadata; nothing in this class reads them itself, so
    /// changing them alters only what other code can discover through reflection.
    /// </summary>
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg")]
    [DescriptionAttribute("This container contains the configuration (parameters) of a transmit CAN L-PDU. It has to be configured as often as a transmit CAN L-PDU is needed.")]
    [ShortNameAttribute("CanIfTxPduCfg")]
    [UUIDAttribute("DSECUC:ec02cf23-8731-4057-90c1-2510b4af4ea1")]
    [CategoryAttribute("CanIfTxPduCfg")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerTypeAttribute(EnumContainerType.VariationPoint)]
    [UpperMultiplicityAttribute("")]
    [LowerMultiplicityAttribute("0")]
    [BrowsableAttribute(false)]
    public class CanIfTxPduCfg : ContainerBase, ICanIfTxPduCfg {
        
        /// <summary>
        /// Shared by every instance and returned unchanged by GetPropertyInformation. In each of
        /// the fourteen entries the first argument equals a property name and the name string given
        /// to its Parameter in _init, so a rename has to touch all three places together. The last
        /// two entries are typed Reference and the other twelve Parameter, which matches the
        /// PropertyType attribute on each property.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanIfTxPduCanId", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduCanId"}),
                new ContainerPropertyInformation("CanIfTxPduCanIdMask", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduCanIdMask"}),
                new ContainerPropertyInformation("CanIfTxPduCanIdType", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduCanIdType"}),
                new ContainerPropertyInformation("CanIfTxPduId", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduId"}),
                new ContainerPropertyInformation("CanIfTxPduPnFilterPdu", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduPnFilterPdu"}),
                new ContainerPropertyInformation("CanIfTxPduReadNotifyStatus", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduReadNotifyStatus"}),
                new ContainerPropertyInformation("CanIfTargetPduName", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTargetPduName"}),
                new ContainerPropertyInformation("CanIfTxPduTriggerTransmit", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduTriggerTransmit"}),
                new ContainerPropertyInformation("CanIfTxPduType", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduType"}),
                new ContainerPropertyInformation("CanIfTxPduUserTriggerTransmitName", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduUserTriggerTransmitName"}),
                new ContainerPropertyInformation("CanIfTxPduUserTxConfirmationName", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduUserTxConfirmationName"}),
                new ContainerPropertyInformation("CanIfTxPduUserTxConfirmationUL", EnumPropertyType.Parameter, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduUserTxConfirmationUL"}),
                new ContainerPropertyInformation("CanIfTxPduBufferRef", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduBufferRef"}),
                new ContainerPropertyInformation("CanIfTxPduRef", EnumPropertyType.Reference, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduRef"})};
        
        /// <summary>
        /// Nullable because the setting is optional (lower multiplicity 0), so an absent value can
        /// be held as null instead of 0, and 0 is itself inside the allowed range.
        /// </summary>
        private Parameter<Nullable<Int64>> _CanIfTxPduCanId;
        
        /// <summary>
        /// Nullable for the same reason as the CAN identifier: the mask is optional, and null keeps
        /// "not set" apart from any numeric mask.
        /// </summary>
        private Parameter<Nullable<Int64>> _CanIfTxPduCanIdMask;
        
        /// <summary>
        /// Not nullable because the identifier type is mandatory (lower multiplicity 1). The same
        /// pattern holds for every value-typed field here: optional ones wrap the type in Nullable,
        /// mandatory ones do not.
        /// </summary>
        private Parameter<EnumCanIfTxPduCanIdType> _CanIfTxPduCanIdType;
        
        /// <summary>
        /// Int64 rather than Int32 because the declared range reaches 4294967295 (2^32 − 1), above
        /// Int32.MaxValue of 2147483647.
        /// </summary>
        private Parameter<Int64> _CanIfTxPduId;
        
        /// <summary>
        /// Optional boolean, so Nullable; _init gives it no value even though its declared default
        /// is false.
        /// </summary>
        private Parameter<Nullable<Boolean>> _CanIfTxPduPnFilterPdu;
        
        /// <summary>
        /// Mandatory plain boolean and the only field that _init assigns a value to.
        /// </summary>
        private Parameter<Boolean> _CanIfTxPduReadNotifyStatus;
        
        /// <summary>
        /// Strings are reference types, so this optional setting can be null without a Nullable
        /// wrapper.
        /// </summary>
        private Parameter<String> _CanIfTargetPduName;
        
        /// <summary>
        /// Nullable so that an unset flag stays distinct from an explicit false.
        /// </summary>
        private Parameter<Nullable<Boolean>> _CanIfTxPduTriggerTransmit;
        
        private Parameter<EnumCanIfTxPduType> _CanIfTxPduType;
        
        private Parameter<String> _CanIfTxPduUserTriggerTransmitName;
        
        private Parameter<String> _CanIfTxPduUserTxConfirmationName;
        
        /// <summary>
        /// Optional enumeration, so wrapped in Nullable like the other optional value types.
        /// </summary>
        private Parameter<Nullable<EnumCanIfTxPduUserTxConfirmationUL>> _CanIfTxPduUserTxConfirmationUL;
        
        /// <summary>
        /// References are stored as plain strings; which container definition they target is
        /// recorded only in the DestinationRef attribute on the property.
        /// </summary>
        private Parameter<String> _CanIfTxPduBufferRef;
        
        private Parameter<String> _CanIfTxPduRef;
        
        /// <summary>
        /// Every property dereferences a Parameter field that stays null until _init runs. Any
        /// constructor added here must therefore call _init, or the first get or set would throw
        /// NullReferenceException.
        /// </summary>
        public CanIfTxPduCfg() : 
                base() {
            this._init();
        }
        
        /// <summary>
        /// Hands the parent and name to ContainerBase first, then builds the parameters, so
        /// ContainerBase is initialised before any Parameter is created with this container as
        /// owner.
        /// </summary>
        public CanIfTxPduCfg(IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        #region Parameters
        /// <summary>
        /// Allowed range 0 to 536870911, which is 2^29 − 1, the largest 29-bit extended identifier;
        /// a standard 11-bit identifier fits in 0 to 2047. The setter passes the value straight to
        /// SetValue with no range check of its own.
        /// </summary>
        [CategoryAttribute("CanIfTxPduCfg")]
        [DescriptionAttribute("CAN Identifier of transmit CAN L-PDUs used by the CAN Driver for CAN L-PDU transmission.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduCanId")]
        [MaxValueAttribute("536870911")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public Nullable<long> CanIfTxPduCanId {
            get {
                // Every accessor in this class has this shape: the getter returns what the
                // Parameter currently holds and the setter hands the value over unchanged, so any
                // validation or conversion lies inside Parameter<T>.
                return this._CanIfTxPduCanId.GetValue();
            }
            set {
                this._CanIfTxPduCanId.SetValue(value);
            }
        }
        
        /// <summary>
        /// The default 536870911 has all 29 bits set; for an 11-bit standard identifier the widest
        /// mask would be 2047. Although a numeric default is declared here, _init never calls
        /// SetValue on this parameter.
        /// </summary>
        [CategoryAttribute("CanIfTxPduCfg")]
        [DescriptionAttribute("Identifier mask which denotes relevant bits in the CAN Identifier. This parameter may be " +
            "used to keep parts of the CAN Identifier of dynamic transmit L-PDUs static. Range" +
            ": 11 bits for Standard CAN Identifier, 29 bits for Extended CAN Identifier.")]
        [DefaultValueAttribute("536870911")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduCanIdMask")]
        [MaxValueAttribute("536870911")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public Nullable<long> CanIfTxPduCanIdMask {
            get {
                return this._CanIfTxPduCanIdMask.GetValue();
            }
            set {
                this._CanIfTxPduCanIdMask.SetValue(value);
            }
        }
        
        /// <summary>
        /// Mandatory enumeration with an empty DefaultValue string and no assignment in _init, so
        /// its starting value is whatever Parameter&lt;EnumCanIfTxPduCanIdType&gt; yields before
        /// any SetValue call.
        /// </summary>
        [CategoryAttribute("CanIfTxPduCfg")]
        [DescriptionAttribute("Type of CAN Identifier of the transmit CAN L-PDU used by the CAN Driver module for CAN " +
            "L-PDU transmission.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduCanIdType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public EnumCanIfTxPduCanIdType CanIfTxPduCanIdType {
            get {
                return this._CanIfTxPduCanIdType.GetValue();
            }
            set {
                this._CanIfTxPduCanIdType.SetValue(value);
            }
        }
        
        /// <summary>
        /// The only property in this class marked SymbolicNameValue(true). Its range of 0 to
        /// 4294967295 is why both the field and the property use long.
        /// </summary>
        [CategoryAttribute("CanIfTxPduCfg")]
        [DescriptionAttribute("ECU wide unique, symbolic handle for transmit CAN L-SDU.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduId")]
        [MaxValueAttribute("4294967295")]
        [MinValueAttribute("0")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public long CanIfTxPduId {
            get {
                return this._CanIfTxPduId.GetValue();
            }
            set {
                this._CanIfTxPduId.SetValue(value);
            }
        }
        
        /// <summary>
        /// Optional flag: reading it can return null, true or false, and callers must handle null
        /// separately from false.
        /// </summary>
        [CategoryAttribute("CanIfTxPduCfg")]
        [DescriptionAttribute("If CanIfPublicPnFilterSupport is enabled, by this parameter PDUs could be configured " +
            "which will pass the CanIfPnFilter.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduPnFilterPdu")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public Nullable<bool> CanIfTxPduPnFilterPdu {
            get {
                return this._CanIfTxPduPnFilterPdu.GetValue();
            }
            set {
                this._CanIfTxPduPnFilterPdu.SetValue(value);
            }
        }
        
        /// <summary>
        /// Mandatory flag whose declared default false is also written in _init, so a fresh
        /// instance already holds false here.
        /// </summary>
        [CategoryAttribute("CanIfTxPduCfg")]
        [DescriptionAttribute("Enables and disables transmit confirmation for each transmit CAN L-SDU for reading its" +
            " notification status.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduReadNotifyStatus")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public bool CanIfTxPduReadNotifyStatus {
            get {
                return this._CanIfTxPduReadNotifyStatus.GetValue();
            }
            set {
                this._CanIfTxPduReadNotifyStatus.SetValue(value);
            }
        }
        
        /// <summary>
        /// The only parameter whose Origin differs from AUTOSAR_ECUC; otherwise it is an optional
        /// string handled like the other names.
        /// </summary>
        [CategoryAttribute("CanIfTxPduCfg")]
        [DescriptionAttribute("Name of the target PDU in the upper layer.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("TORNETEC_SIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTargetPduName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.String)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public string CanIfTargetPduName {
            get {
                return this._CanIfTargetPduName.GetValue();
            }
            set {
                this._CanIfTargetPduName.SetValue(value);
            }
        }
        
        /// <summary>
        /// Optional flag like CanIfTxPduPnFilterPdu; null means no value has been configured, which
        /// is not the same as false.
        /// </summary>
        [CategoryAttribute("CanIfTxPduCfg")]
        [DescriptionAttribute("Determines if or if not CanIf shall use the trigger transmit API for this PDU.")]
        [DefaultValueAttribute("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduTriggerTransmit")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public Nullable<bool> CanIfTxPduTriggerTransmit {
            get {
                return this._CanIfTxPduTriggerTransmit.GetValue();
            }
            set {
                this._CanIfTxPduTriggerTransmit.SetValue(value);
            }
        }
        
        /// <summary>
        /// Mandatory enumeration stored without Nullable; like CanIfTxPduCanIdType it is not
        /// assigned in _init.
        /// </summary>
        [CategoryAttribute("CanIfTxPduCfg")]
        [DescriptionAttribute("Defines the type of each transmit CAN L-PDU.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public EnumCanIfTxPduType CanIfTxPduType {
            get {
                return this._CanIfTxPduType.GetValue();
            }
            set {
                this._CanIfTxPduType.SetValue(value);
            }
        }
        
        /// <summary>
        /// Typed Symbol rather than String in its ParameterType attribute. The description ties it
        /// to CanIfTxPduUserTxConfirmationUL, but this setter does not read that property, so the
        /// two can be set in any order.
        /// </summary>
        [CategoryAttribute("CanIfTxPduCfg")]
        [DescriptionAttribute("This parameter defines the name of the <User_TriggerTransmit>. This parameter depends" +
            " on the parameter CanIfTxPduUserTxConfirmationUL. If CanIfTxPduUserTxConfirmat" +
            "ionUL equals CAN_TP, CAN_NM, PDUR, XCP, CAN_TSYN, J1939NM or J1939TP, the name of " +
            "the <User_TriggerTransmit> is fixed. If CanIfTxPduUserTxConfirmationUL equals CD" +
            "D, the name of the <User_TxConfirmation> is selectable.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduUserTriggerTransmitName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Symbol)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public string CanIfTxPduUserTriggerTransmitName {
            get {
                return this._CanIfTxPduUserTriggerTransmitName.GetValue();
            }
            set {
                this._CanIfTxPduUserTriggerTransmitName.SetValue(value);
            }
        }
        
        /// <summary>
        /// Optional Symbol-typed name stored as a string; null and empty string both reach SetValue
        /// unchanged.
        /// </summary>
        [CategoryAttribute("CanIfTxPduCfg")]
        [DescriptionAttribute("This parameter defines the name of the <User_TxConfirmation>.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduUserTxConfirmationName")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Symbol)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public string CanIfTxPduUserTxConfirmationName {
            get {
                return this._CanIfTxPduUserTxConfirmationName.GetValue();
            }
            set {
                this._CanIfTxPduUserTxConfirmationName.SetValue(value);
            }
        }
        
        /// <summary>
        /// Optional enumeration, so callers must test HasValue before reading Value, or reading
        /// Value throws InvalidOperationException when nothing is set.
        /// </summary>
        [CategoryAttribute("CanIfTxPduCfg")]
        [DescriptionAttribute("This parameter defines the upper layer (UL) module to which the confirmation of the s" +
            "uccessfully transmitted CANTXPDUID has to be routed via the <User_TxConfirmation>" +
            ".")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduUserTxConfirmationUL")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Parameter)]
        public Nullable<EnumCanIfTxPduUserTxConfirmationUL> CanIfTxPduUserTxConfirmationUL {
            get {
                return this._CanIfTxPduUserTxConfirmationUL.GetValue();
            }
            set {
                this._CanIfTxPduUserTxConfirmationUL.SetValue(value);
            }
        }
        
        /// <summary>
        /// Mandatory (lower multiplicity 1), yet stored as a string that can still be null.
        /// DestinationRef names the CanIfBufferCfg container definition it is to point at.
        /// </summary>
        [CategoryAttribute("CanIfTxPduCfg")]
        [DescriptionAttribute("Configurable reference to a CanIf buffer configuration.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduBufferRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfInitCfg/CanIfBufferCfg", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfTxPduBufferRef {
            get {
                return this._CanIfTxPduBufferRef.GetValue();
            }
            set {
                this._CanIfTxPduBufferRef.SetValue(value);
            }
        }
        
        /// <summary>
        /// Mandatory reference kept as a string; DestinationRef names the EcucPduCollection Pdu
        /// definition as its target.
        /// </summary>
        [CategoryAttribute("CanIfTxPduCfg")]
        [DescriptionAttribute("Reference to the global Pdu structure to allow harmonization of handle IDs in the COM" +
            "-Stack.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfTxPduCfg/CanIfTxPduRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.Reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfTxPduRef {
            get {
                return this._CanIfTxPduRef.GetValue();
            }
            set {
                this._CanIfTxPduRef.SetValue(value);
            }
        }
        #endregion
        
        /// <summary>
        /// Builds all fourteen Parameter objects with this container as owner. Each name string
        /// equals its property name and its propertyInformation entry. It runs from both
        /// constructors after the base constructor, so the owner passed in has already been through
        /// ContainerBase setup.
        /// </summary>
        private void _init() {
            this._CanIfTxPduCanId = new Parameter<Nullable<Int64>>(this, "CanIfTxPduCanId");
            this._CanIfTxPduCanIdMask = new Parameter<Nullable<Int64>>(this, "CanIfTxPduCanIdMask");
            this._CanIfTxPduCanIdType = new Parameter<EnumCanIfTxPduCanIdType>(this, "CanIfTxPduCanIdType");
            this._CanIfTxPduId = new Parameter<Int64>(this, "CanIfTxPduId");
            this._CanIfTxPduPnFilterPdu = new Parameter<Nullable<Boolean>>(this, "CanIfTxPduPnFilterPdu");
            this._CanIfTxPduReadNotifyStatus = new Parameter<Boolean>(this, "CanIfTxPduReadNotifyStatus");
            // Must stay after the creation on the previous line, because calling SetValue on the
            // still-null field would throw NullReferenceException.
            this._CanIfTxPduReadNotifyStatus.SetValue(false);
            this._CanIfTargetPduName = new Parameter<String>(this, "CanIfTargetPduName");
            this._CanIfTxPduTriggerTransmit = new Parameter<Nullable<Boolean>>(this, "CanIfTxPduTriggerTransmit");
            this._CanIfTxPduType = new Parameter<EnumCanIfTxPduType>(this, "CanIfTxPduType");
            this._CanIfTxPduUserTriggerTransmitName = new Parameter<String>(this, "CanIfTxPduUserTriggerTransmitName");
            this._CanIfTxPduUserTxConfirmationName = new Parameter<String>(this, "CanIfTxPduUserTxConfirmationName");
            this._CanIfTxPduUserTxConfirmationUL = new Parameter<Nullable<EnumCanIfTxPduUserTxConfirmationUL>>(this, "CanIfTxPduUserTxConfirmationUL");
            this._CanIfTxPduBufferRef = new Parameter<String>(this, "CanIfTxPduBufferRef");
            this._CanIfTxPduRef = new Parameter<String>(this, "CanIfTxPduRef");
        }
        
        /// <summary>
        /// Returns the static array itself, not a copy, so every instance hands out the same
        /// object; its fourteen entries line up with the fourteen fields built in _init.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        #region IModuleContainer
        /// <summary>
        /// Explicit interface members are reachable only through an IModuleContainer reference;
        /// each one forwards to ContainerBase, so behaviour matches calling the base members
        /// directly.
        /// </summary>
        void IModuleContainer.SetName(string name) {
            base.SetName(name);
        }
        /// <summary>
        /// Returns the ContainerBase answer unchanged; no extra rule is added here.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name) {
            return base.CheckSetName(name);
        }
        /// <summary>
        /// Read-only through the interface, with no setter; the value comes from ContainerBase.
        /// </summary>
        string IModuleContainer.DefinitionReference {
            get {
                return base.DefinitionReference;
            }
        }
        /// <summary>
        /// Exposes the base Description for both reading and writing, so an assignment through the
        /// interface changes the same value that ContainerBase holds.
        /// </summary>
        string IModuleContainer.Description {
            get {
                return base.Description;
            }
            set {
                base.Description = value;
            }
        }
        #endregion
    }
}
