/*
 * Holds the configuration of one receive CAN L-PDU as a container object. It has twelve typed
 * Parameter slots and one child-container collection, and each is exposed as a property whose
 * getter and setter hand off to the slot that this instance owns. Both constructors run _init,
 * which creates every slot, keyed by the property's own name. A static table repeats those names
 * with their property kinds and definition paths for GetPropertyInformation. The IModuleContainer
 * members are implemented explicitly and forward to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.ComponentModel;
   using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
   using torneTec.CmnEcuConfigBaseServices;
   
   
   /// <summary>
   /// BrowsableAttribute(false) keeps property grids from listing the class itself. The other
   /// attributes carry its schema identity, multiplicity and definition path as strings for code
   /// that reads them by reflection.
   /// </summary>
   [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
   [CategoryAttribute("CanIfRxPduCfg")]
   [DescriptionAttribute("This container contains the configuration (parameters) of each receive CAN L-PDU.")]
   [UUIDAttribute("DSECUC:2ff9494e-4d58-454a-8c5c-8acaa6b3777a")]
   [ShortNameAttribute("CanIfRxPduCfg")]
   [LowerMultiplicityAttribute("0")]
   [UpperMultiplicityAttribute("")]
   [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg")]
   [BrowsableAttribute(false)]
   [ContainerTypeAttribute(EnumContainerType.Class)]
   public class CanIfRxPduCfg : ContainerBase, ICanIfRxPduCfg, IModuleContainer
   {
      /// <summary>
      /// Each field stores one parameter value as a Parameter&lt;T&gt; bound to this container.
      /// Value-typed slots whose lower multiplicity is 0 (CanId, CanIdMask, UserRxIndicationUL) use
      /// Nullable. A missing value can then be told apart from 0 or from the enum's first member.
      /// Those with lower multiplicity 1 are plain value types.
      /// </summary>
      private Parameter<Nullable<Int64>> _CanIfRxPduCanId;
      private Parameter<Nullable<Int64>> _CanIfRxPduCanIdMask;
      private Parameter<EnumCanIfRxPduCanIdType> _CanIfRxPduCanIdType;
      private Parameter<Int64> _CanIfRxPduDataLength;
      private Parameter<Int64> _CanIfRxPduId;
      private Parameter<bool> _CanIfRxPduReadData;
      private Parameter<bool> _CanIfRxPduReadNotifyStatus;
      private Parameter<string> _CanIfTargetPduName;
      private Parameter<string> _CanIfRxPduUserRxIndicationName;
      private Parameter<Nullable<EnumCanIfRxPduUserRxIndicationUL>> _CanIfRxPduUserRxIndicationUL;
      private Parameter<string> _CanIfRxPduHrhIdRef;
      private Parameter<string> _CanIfRxPduRef;
      /// <summary>
      /// Child collection for the optional ID-range subcontainer. The CanIfRxPduCanIdRange property
      /// returns this collection, and the collection itself is never replaced after _init.
      /// </summary>
      private Containers<CanIfRxPduCanIdRange, ICanIfRxPduCanIdRange> _CanIfRxPduCanIdRange;

      /// <summary>
      /// Runs ContainerBase's parameterless constructor, so no parent or name is set here. _init
      /// must still run, because every property dereferences a field that stays null until it does.
      /// </summary>
      public CanIfRxPduCfg() {
         _init();
      }

      /// <summary>
      /// C# runs the base constructor first, so parent and name are already stored on ContainerBase
      /// when _init passes this to each Parameter.
      /// </summary>
      public CanIfRxPduCfg(IContainerHome parent, string name)
      : 
      base(parent, name) {
         _init();
      }

      /// <summary>
      /// Optional single CAN identifier, allowed from 0 to 536870911 (0x1FFFFFFF, all 29 bits of an
      /// extended identifier set). For example, the standard identifier 0x7FF is 2047 and lies well
      /// inside the range. The range attributes are metadata only: the setter passes any Int64 or
      /// null straight to the slot.
      /// </summary>
      [CategoryAttribute("CanIfRxPduCfg")]
      [DescriptionAttribute("CAN Identifier of Receive CAN L-PDUs used by the CAN Interface. Exa: Software Filtering. This parameter is used if exactly one Can Identifier is assigned to the Pdu. If a range is assigned then the CanIfRxPduCanIdRange parameter shall be used.")]
      [DefaultValueAttribute("")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("0")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanId")]
      [MinValueAttribute("0")]
      [MaxValueAttribute("536870911")]
      [SymbolicNameValueAttribute(false)]
      [ParameterTypeAttribute(EnumParameterType.INTEGER)]
      [PropertyTypeAttribute(EnumPropertyType.VARIANT)]
      public Nullable<Int64> CanIfRxPduCanId {
         get {
            return _CanIfRxPduCanId.GetValue();
         }
         set {
            _CanIfRxPduCanId.SetValue(value);
         }
      }

      /// <summary>
      /// Optional mask, with the same 0..0x1FFFFFFF bounds as CanId. Per its description, the set
      /// bits mark where a received identifier must equal CanId. With mask 0x7F0 and CanId 0x120, a
      /// received 0x12A agrees on bits 4–10 and matches, while 0x130 differs at bit 4 and does not.
      /// _init assigns no value here, so the DefaultValueAttribute figure is metadata.
      /// </summary>
      [CategoryAttribute("CanIfRxPduCfg")]
      [DescriptionAttribute("Identifier mask which denotes relevant bits in the CAN Identifier. This parameter defines a CAN Identifier range in an alternative way to CanIfRxPduCanIdRange. It identifies the bits of the configured CAN Identifier that must match the received CAN Identifier. Range: 11 bits for Standard CAN Identifier, 29 bits for Extended CAN Identifier.")]
      [DefaultValueAttribute("536870911")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("0")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdMask")]
      [MinValueAttribute("0")]
      [MaxValueAttribute("536870911")]
      [SymbolicNameValueAttribute(false)]
      [ParameterTypeAttribute(EnumParameterType.INTEGER)]
      [PropertyTypeAttribute(EnumPropertyType.VARIANT)]
      public Nullable<Int64> CanIfRxPduCanIdMask {
         get {
            return _CanIfRxPduCanIdMask.GetValue();
         }
         set {
            _CanIfRxPduCanIdMask.SetValue(value);
         }
      }

      /// <summary>
      /// Required enum with lower multiplicity 1, so it is not nullable. _init gives it no explicit
      /// value.
      /// </summary>
      [CategoryAttribute("CanIfRxPduCfg")]
      [DescriptionAttribute("CAN Identifier of receive CAN L-PDUs used by the CAN Driver for CAN L-PDU reception.")]
      [DefaultValueAttribute("")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdType")]
      [SymbolicNameValueAttribute(false)]
      [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
      [PropertyTypeAttribute(EnumPropertyType.VARIANT)]
      public EnumCanIfRxPduCanIdType CanIfRxPduCanIdType {
         get {
            return _CanIfRxPduCanIdType.GetValue();
         }
         set {
            _CanIfRxPduCanIdType.SetValue(value);
         }
      }

      /// <summary>
      /// Required length, bounded 0..64 by its attributes and stored as a non-nullable Int64.
      /// </summary>
      [CategoryAttribute("CanIfRxPduCfg")]
      [DescriptionAttribute("Data length of the received CAN L-PDUs used by the CAN Interface.")]
      [DefaultValueAttribute("")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduDataLength")]
      [MinValueAttribute("0")]
      [MaxValueAttribute("64")]
      [SymbolicNameValueAttribute(false)]
      [ParameterTypeAttribute(EnumParameterType.INTEGER)]
      [PropertyTypeAttribute(EnumPropertyType.VARIANT)]
      public Int64 CanIfRxPduDataLength {
         get {
            return _CanIfRxPduDataLength.GetValue();
         }
         set {
            _CanIfRxPduDataLength.SetValue(value);
         }
      }

      /// <summary>
      /// The only parameter here marked SymbolicNameValueAttribute(true). Its upper bound,
      /// 4294967295, is 2^32−1, the largest unsigned 32-bit value. Int64 holds that bound as a
      /// positive number, which a signed Int32 could not.
      /// </summary>
      [CategoryAttribute("CanIfRxPduCfg")]
      [DescriptionAttribute("ECU wide unique, symbolic handle for receive CAN L-SDU. It shall fulfill ANSI/AUTOSAR definitions for constant defines.")]
      [DefaultValueAttribute("")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduId")]
      [MinValueAttribute("0")]
      [MaxValueAttribute("4294967295")]
      [SymbolicNameValueAttribute(true)]
      [ParameterTypeAttribute(EnumParameterType.INTEGER)]
      [PropertyTypeAttribute(EnumPropertyType.VARIANT)]
      public Int64 CanIfRxPduId {
         get {
            return _CanIfRxPduId.GetValue();
         }
         set {
            _CanIfRxPduId.SetValue(value);
         }
      }

      /// <summary>
      /// _init sets this to false, which matches the DefaultValueAttribute, so a new container
      /// reads false without any caller assignment.
      /// </summary>
      [CategoryAttribute("CanIfRxPduCfg")]
      [DescriptionAttribute("Enables and disables the Rx buffering for reading of received L-SDU data.")]
      [DefaultValueAttribute("false")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduReadData")]
      [SymbolicNameValueAttribute(false)]
      [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
      [PropertyTypeAttribute(EnumPropertyType.VARIANT)]
      public bool CanIfRxPduReadData {
         get {
            return _CanIfRxPduReadData.GetValue();
         }
         set {
            _CanIfRxPduReadData.SetValue(value);
         }
      }

      /// <summary>
      /// Like CanIfRxPduReadData, _init initialises this to false to match its
      /// DefaultValueAttribute.
      /// </summary>
      [CategoryAttribute("CanIfRxPduCfg")]
      [DescriptionAttribute("Enables and disables receive indication for each receive CAN L-SDU for reading its notification status.")]
      [DefaultValueAttribute("false")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduReadNotifyStatus")]
      [SymbolicNameValueAttribute(false)]
      [ParameterTypeAttribute(EnumParameterType.BOOLEAN)]
      [PropertyTypeAttribute(EnumPropertyType.VARIANT)]
      public bool CanIfRxPduReadNotifyStatus {
         get {
            return _CanIfRxPduReadNotifyStatus.GetValue();
         }
         set {
            _CanIfRxPduReadNotifyStatus.SetValue(value);
         }
      }

      /// <summary>
      /// The only parameter in this class whose OriginAttribute is TORNETEC_SIM_ECUC rather than
      /// AUTOSAR_ECUC. It is optional and stored as a plain string.
      /// </summary>
      [CategoryAttribute("CanIfRxPduCfg")]
      [DescriptionAttribute("Name of the target PDU in the upper layer.")]
      [DefaultValueAttribute("")]
      [OriginAttribute("TORNETEC_SIM_ECUC")]
      [LowerMultiplicityAttribute("0")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfTargetPduName")]
      [SymbolicNameValueAttribute(false)]
      [ParameterTypeAttribute(EnumParameterType.STRING)]
      [PropertyTypeAttribute(EnumPropertyType.VARIANT)]
      public string CanIfTargetPduName {
         get {
            return _CanIfTargetPduName.GetValue();
         }
         set {
            _CanIfTargetPduName.SetValue(value);
         }
      }

      /// <summary>
      /// Stored as a string but typed FUNCTION_NAME in its ParameterTypeAttribute. Code reading the
      /// attributes can therefore treat it as a function identifier rather than free text.
      /// </summary>
      [CategoryAttribute("CanIfRxPduCfg")]
      [DescriptionAttribute("This parameter defines the name of the <User_RxIndication>.")]
      [DefaultValueAttribute("")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("0")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduUserRxIndicationName")]
      [SymbolicNameValueAttribute(false)]
      [ParameterTypeAttribute(EnumParameterType.FUNCTION_NAME)]
      [PropertyTypeAttribute(EnumPropertyType.VARIANT)]
      public string CanIfRxPduUserRxIndicationName {
         get {
            return _CanIfRxPduUserRxIndicationName.GetValue();
         }
         set {
            _CanIfRxPduUserRxIndicationName.SetValue(value);
         }
      }

      /// <summary>
      /// Optional enum selecting the upper layer for the indication. Being Nullable, it can hold no
      /// selection at all, unlike the required CanIfRxPduCanIdType.
      /// </summary>
      [CategoryAttribute("CanIfRxPduCfg")]
      [DescriptionAttribute("This parameter defines the upper layer (UL) module to which the indication")]
      [DefaultValueAttribute("")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("0")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduUserRxIndicationUL")]
      [SymbolicNameValueAttribute(false)]
      [ParameterTypeAttribute(EnumParameterType.ENUMERATION)]
      [PropertyTypeAttribute(EnumPropertyType.VARIANT)]
      public Nullable<EnumCanIfRxPduUserRxIndicationUL> CanIfRxPduUserRxIndicationUL {
         get {
            return _CanIfRxPduUserRxIndicationUL.GetValue();
         }
         set {
            _CanIfRxPduUserRxIndicationUL.SetValue(value);
         }
      }

      /// <summary>
      /// A required reference stored as a string. DestinationRefAttribute names the container
      /// definition it must point to. Its REFERENCE kind appears both here and in the static
      /// propertyInformation table.
      /// </summary>
      [CategoryAttribute("CanIfRxPduCfg")]
      [DescriptionAttribute("The HRH to which Rx L-PDU belongs to, is referred through this parameter.")]
      [DefaultValueAttribute("")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduHrhIdRef")]
      [DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfInitCfg/CanIfInitHohCfg/CanIfHrhCfg", "ECUC-PARAM-CONF-CONTAINER-DEF")]
      [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
      [PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
      public string CanIfRxPduHrhIdRef {
         get {
            return _CanIfRxPduHrhIdRef.GetValue();
         }
         set {
            _CanIfRxPduHrhIdRef.SetValue(value);
         }
      }

      /// <summary>
      /// Required reference to a Pdu definition, handled the same way as CanIfRxPduHrhIdRef: a
      /// string path plus a DestinationRefAttribute target.
      /// </summary>
      [CategoryAttribute("CanIfRxPduCfg")]
      [DescriptionAttribute("Reference to the global Pdu structure to allow harmonization of handle IDs in the COM-Stack.")]
      [DefaultValueAttribute("")]
      [OriginAttribute("AUTOSAR_ECUC")]
      [LowerMultiplicityAttribute("1")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduRef")]
      [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuC/EcucPduCollection/Pdu", "ECUC-PARAM-CONF-CONTAINER-DEF")]
      [ParameterTypeAttribute(EnumParameterType.REFERENCE)]
      [PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
      public string CanIfRxPduRef {
         get {
            return _CanIfRxPduRef.GetValue();
         }
         set {
            _CanIfRxPduRef.SetValue(value);
         }
      }

      /// <summary>
      /// Read-only property. Callers change the range child through the returned IContainers rather
      /// than by assignment. The upper multiplicity of 1 allows at most one range, which per the
      /// description is the alternative to setting CanIfRxPduCanId.
      /// </summary>
      [CategoryAttribute("CanIfRxPduCanIdRange")]
      [DescriptionAttribute("Optional container that allows to map a range of CAN Ids to one PduId.")]
      [UUIDAttribute("DSECUC:aaae87ce-0d47-47e3-909c-17f9f9345936")]
      [ShortNameAttribute("CanIfRxPduCanIdRange")]
      [LowerMultiplicityAttribute("0")]
      [UpperMultiplicityAttribute("1")]
      [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdRange")]
      [PropertyTypeAttribute(EnumPropertyType.CONTAINERS)]
      [BrowsableAttribute(false)]
      public IContainers<ICanIfRxPduCanIdRange> CanIfRxPduCanIdRange {
         get {
            return _CanIfRxPduCanIdRange;
         }
      }

      /// <summary>
      /// Creates every slot with this as owner and a key string equal to the property name, also
      /// the name in propertyInformation. A new parameter needs a field, a property, a line here
      /// and a table entry that all use the same name. Only the two boolean slots receive an
      /// explicit value.
      /// </summary>
      private void _init() {
         _CanIfRxPduCanId = new Parameter<Nullable<Int64>>(this, "CanIfRxPduCanId");
         _CanIfRxPduCanIdMask = new Parameter<Nullable<Int64>>(this, "CanIfRxPduCanIdMask");
         _CanIfRxPduCanIdType = new Parameter<EnumCanIfRxPduCanIdType>(this, "CanIfRxPduCanIdType");
         _CanIfRxPduDataLength = new Parameter<Int64>(this, "CanIfRxPduDataLength");
         _CanIfRxPduId = new Parameter<Int64>(this, "CanIfRxPduId");
         _CanIfRxPduReadData = new Parameter<bool>(this, "CanIfRxPduReadData");
         // Assigned right after construction so the getter yields the documented default of false
         // on a fresh container.
         _CanIfRxPduReadData.SetValue(false);
         _CanIfRxPduReadNotifyStatus = new Parameter<bool>(this, "CanIfRxPduReadNotifyStatus");
         _CanIfRxPduReadNotifyStatus.SetValue(false);
         _CanIfTargetPduName = new Parameter<string>(this, "CanIfTargetPduName");
         _CanIfRxPduUserRxIndicationName = new Parameter<string>(this, "CanIfRxPduUserRxIndicationName");
         _CanIfRxPduUserRxIndicationUL = new Parameter<Nullable<EnumCanIfRxPduUserRxIndicationUL>>(this, "CanIfRxPduUserRxIndicationUL");
         _CanIfRxPduHrhIdRef = new Parameter<string>(this, "CanIfRxPduHrhIdRef");
         _CanIfRxPduRef = new Parameter<string>(this, "CanIfRxPduRef");
         // Created with this as owner, like the Parameter slots, and with a false flag whose
         // meaning lies in the Containers type.
         _CanIfRxPduCanIdRange = new Containers<CanIfRxPduCanIdRange, ICanIfRxPduCanIdRange>(this, false);
      }
      
      /// <summary>
      /// Returns the static array itself, so every instance hands out the same shared object and no
      /// per-call copy is made.
      /// </summary>
      public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
         return propertyInformation;
      }
      
      /// <summary>
      /// One entry per property, in field order, pairing the name with its EnumPropertyType and
      /// definition path. Each kind matches the property's PropertyTypeAttribute: VARIANT for the
      /// ten values, REFERENCE for the two refs, CONTAINERS for the range collection. Being static,
      /// the table is built once per type.
      /// </summary>
      private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
         new ContainerPropertyInformation ("CanIfRxPduCanId", EnumPropertyType.VARIANT , new string[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanId"}),
         new ContainerPropertyInformation ("CanIfRxPduCanIdMask", EnumPropertyType.VARIANT , new string[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdMask"}),
         new ContainerPropertyInformation ("CanIfRxPduCanIdType", EnumPropertyType.VARIANT , new string[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdType"}),
         new ContainerPropertyInformation ("CanIfRxPduDataLength", EnumPropertyType.VARIANT , new string[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduDataLength"}),
         new ContainerPropertyInformation ("CanIfRxPduId", EnumPropertyType.VARIANT , new string[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduId"}),
         new ContainerPropertyInformation ("CanIfRxPduReadData", EnumPropertyType.VARIANT , new string[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduReadData"}),
         new ContainerPropertyInformation ("CanIfRxPduReadNotifyStatus", EnumPropertyType.VARIANT , new string[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduReadNotifyStatus"}),
         new ContainerPropertyInformation ("CanIfTargetPduName", EnumPropertyType.VARIANT , new string[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfTargetPduName"}),
         new ContainerPropertyInformation ("CanIfRxPduUserRxIndicationName", EnumPropertyType.VARIANT , new string[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduUserRxIndicationName"}),
         new ContainerPropertyInformation ("CanIfRxPduUserRxIndicationUL", EnumPropertyType.VARIANT , new string[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduUserRxIndicationUL"}),
         new ContainerPropertyInformation ("CanIfRxPduHrhIdRef", EnumPropertyType.REFERENCE , new string[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduHrhIdRef"}),
         new ContainerPropertyInformation ("CanIfRxPduRef", EnumPropertyType.REFERENCE , new string[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduRef"}),
         new ContainerPropertyInformation ("CanIfRxPduCanIdRange", EnumPropertyType.CONTAINERS , new string[] {"/torneTec_Sim/CanIf/CanIfInitCfg/CanIfRxPduCfg/CanIfRxPduCanIdRange"})};
      
      /// <summary>
      /// Explicit interface implementation, so SetName is reachable only through an
      /// IModuleContainer reference. It delegates straight to ContainerBase.
      /// </summary>
      void IModuleContainer.SetName(string name) {
         base.SetName(name);
      }
      
      /// <summary>
      /// Returns ContainerBase's verdict unchanged. Whatever name rules apply live in the base
      /// class.
      /// </summary>
      bool IModuleContainer.CheckSetName(string name) {
         return base.CheckSetName(name);
      }
      
      /// <summary>
      /// Exposes the base class's definition reference read-only through the interface.
      /// </summary>
      string IModuleContainer.DefinitionReference {
         get { return base.DefinitionReference; }
      }
      
      /// <summary>
      /// Both accessors pass through to ContainerBase, so a description set through the interface
      /// is the same value the base class holds.
      /// </summary>
      string IModuleContainer.Description {
         get { return base.Description; }
         set { base.Description = value; }
      }
   }
}
