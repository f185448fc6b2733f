/*
 * Holds the configuration of one CAN hardware object as a container node: nine named parameter
 * objects and one child collection of hardware filters, all created in _init with this instance as
 * their home. Both constructors run _init, so every property accessor can rely on its backing
 * object existing. Each public property forwards its get and set to its parameter object, while
 * the attributes carry ranges, multiplicities, defaults and definition paths as metadata only.
 * GetPropertyInformation exposes a static table that lists the same ten names with their kinds,
 * and the explicit IModuleContainer members forward to the base container.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

    /// <summary>
    /// This container contains the configuration (parameters) of CAN Hardware Objects.
    /// DefinitionRef: "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject"
    /// Multiplicity: "1 - "
    /// ShortName: "CanHardwareObject"
    /// UUID-Reference: "DSECUC:dc503e73-7a66-4537-9bec-11d47591ac65"
    /// </summary>
    [
        global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"),
        global::System.ComponentModel.CategoryAttribute("CanHardwareObject"),
        global::System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) of CAN Hardware Objects."),
        UUIDAttribute("DSECUC:dc503e73-7a66-4537-9bec-11d47591ac65"),
        ShortNameAttribute("CanHardwareObject"),
        LowerMultiplicityAttribute("1"),
        UpperMultiplicityAttribute(""),
        DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject"),
        BrowsableAttribute(false),
        ContainerTypeAttribute(EnumContainerType.Element)
    ]
    public class CanHardwareObject : ContainerBase, ICanHardwareObject, IModuleContainer
    {
        /// <summary>
        /// Optional padding value, nullable because its multiplicity is 0 to 1. The required
        /// integer parameters below use plain long instead, so they cannot represent an absent
        /// value at the property level.
        /// </summary>
        private Parameter<long?> _CanFdPaddingValue;
        /// <summary>
        /// Required enumeration parameter; _init creates it but gives it no initial value.
        /// </summary>
        private Parameter<EnumCanHandleType> _CanHandleType;
        /// <summary>
        /// Required count and the only parameter that _init seeds with a value. It is seeded with
        /// 1, which matches both its declared minimum and its declared default.
        /// </summary>
        private Parameter<long> _CanHwObjectCount;
        /// <summary>
        /// Required enumeration parameter for the identifier type; _init does not seed it.
        /// </summary>
        private Parameter<EnumCanIdType> _CanIdType;
        /// <summary>
        /// Required handle identifier, limited to 0 to 65535 by its attributes. Its plain long type
        /// gives it no null state.
        /// </summary>
        private Parameter<long> _CanObjectId;
        /// <summary>
        /// Required enumeration that selects transmit or receive use; _init does not seed it.
        /// </summary>
        private Parameter<EnumCanObjectType> _CanObjectType;
        /// <summary>
        /// Optional flag. The bool? type lets the absent case stay distinct from false.
        /// </summary>
        private Parameter<bool?> _CanTriggerTransmitEnable;
        /// <summary>
        /// Required reference, held as a string rather than as a typed object.
        /// </summary>
        private Parameter<string> _CanControllerRef;
        /// <summary>
        /// Optional reference, also held as a string. The string type already admits null, so this
        /// field needs no nullable wrapper the way the optional value types do.
        /// </summary>
        private Parameter<string> _CanMainFunctionRWPeriodRef;
        /// <summary>
        /// Child collection of filter containers. It is typed with the concrete CanHwFilter class
        /// internally, but callers see only the ICanHwFilter view through the property.
        /// </summary>
        private Containers<CanHwFilter, ICanHwFilter> _CanHwFilter;

        /// <summary>
        /// Constructor
        /// </summary>
        public CanHardwareObject()
        {
            // The base part is constructed without a parent or name, and then _init builds the
            // backing objects. Without this call every accessor would dereference a null field.
            this._init();
        }

        /// <summary>
        /// Initializing constructor
        /// </summary>
        public CanHardwareObject(IContainerHome parent, string name)
            : base(parent, name)
        {
            // The base constructor runs with the parent and name before _init does. As a result,
            // the base part is already set up when the parameters are created with this instance
            // as their home.
            this._init();
        }

        /////////////////////////////////////////////////////////////////////////////
        // Property: CanFdPaddingValue
        /////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Specifies the value which is used to pad unspecified data in CAN FD frames > 8 bytes for transmission. This is necessary due to the discrete possible values of the DLC if > 8 bytes.
        /// DefinitionRef: "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanFdPaddingValue"
        /// Multiplicity: "0 - 1"
        /// MinValue: "0"
        /// MaxValue: "255"
        /// ParameterType: "EcucIntegerParamDef"
        /// SymbolicNameValue: "false"
        /// </summary>
        [
            global::System.ComponentModel.CategoryAttribute("CanHardwareObject"),
            global::System.ComponentModel.DescriptionAttribute("Specifies the value which is used to pad unspecified data in CAN FD frames > 8 bytes for transmission. This is necessary due to the discrete possible values of the DLC if > 8 bytes."),
            global::System.ComponentModel.DefaultValueAttribute("0"),
            OriginAttribute("AUTOSAR_ECUC"),
            LowerMultiplicityAttribute("0"),
            UpperMultiplicityAttribute("1"),
            DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanFdPaddingValue"),
            MinValueAttribute("0"),
            MaxValueAttribute("255"),
            SymbolicNameValueAttribute(false),
            ParameterTypeAttribute(EnumParameterType.INTEGER),
            PropertyType(EnumPropertyType.Value)
        ]
        public long? CanFdPaddingValue
        {
            get
            {
                // Returns whatever the parameter object created in _init reports. This accessor
                // adds no conversion and no fallback default.
                return this._CanFdPaddingValue.GetValue();
            }

            set
            {
                // Passes the value on unchanged. Inside this class the 0 to 255 bounds exist only
                // as attribute metadata. DefaultValueAttribute("0") does not seed the field
                // either, because that attribute never initializes a member, and _init does not
                // set this one.
                this._CanFdPaddingValue.SetValue(value);
            }
        }

        /////////////////////////////////////////////////////////////////////////////
        // Property: CanHandleType
        /////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Specifies the type (Full-CAN or Basic-CAN) of a hardware object.
        /// DefinitionRef: "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHandleType"
        /// Multiplicity: "1 - 1"
        /// ParameterType: "EcucEnumerationParamDef"
        /// SymbolicNameValue: "false"
        /// </summary>
        [
            global::System.ComponentModel.CategoryAttribute("CanHardwareObject"),
            global::System.ComponentModel.DescriptionAttribute("Specifies the type (Full-CAN or Basic-CAN) of a hardware object."),
            global::System.ComponentModel.DefaultValueAttribute(""),
            OriginAttribute("AUTOSAR_ECUC"),
            LowerMultiplicityAttribute("1"),
            UpperMultiplicityAttribute("1"),
            DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHandleType"),
            SymbolicNameValueAttribute(false),
            ParameterTypeAttribute(EnumParameterType.ENUMERATION),
            PropertyType(EnumPropertyType.Value)
        ]
        public EnumCanHandleType CanHandleType
        {
            get
            {
                // Unlike CanHwObjectCount, this enumeration is not seeded in _init. A fresh
                // instance therefore reports whatever the parameter object yields when it has
                // never been set.
                return this._CanHandleType.GetValue();
            }

            set
            {
                // Assigns the enum value directly. DefaultValueAttribute("") on this property is
                // descriptive metadata and does not affect what is stored.
                this._CanHandleType.SetValue(value);
            }
        }

        /////////////////////////////////////////////////////////////////////////////
        // Property: CanHwObjectCount
        /////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Number of hardware objects used to implement one HOH. In case of a HRH this parameter defines the number of elements in the hardware FIFO or the number of shadow buffers, in case of a HTH it defines the number of hardware objects used for multiplexed transmission or for a hardware FIFO used by a FullCAN HTH.
        /// DefinitionRef: "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwObjectCount"
        /// Multiplicity: "1 - 1"
        /// MinValue: "1"
        /// MaxValue: "65535"
        /// ParameterType: "EcucIntegerParamDef"
        /// SymbolicNameValue: "false"
        /// </summary>
        [
            global::System.ComponentModel.CategoryAttribute("CanHardwareObject"),
            global::System.ComponentModel.DescriptionAttribute("Number of hardware objects used to implement one HOH. In case of a HRH this parameter defines the number of elements in the hardware FIFO or the number of shadow buffers, in case of a HTH it defines the number of hardware objects used for multiplexed transmission or for a hardware FIFO used by a FullCAN HTH."),
            global::System.ComponentModel.DefaultValueAttribute("1"),
            OriginAttribute("AUTOSAR_ECUC"),
            LowerMultiplicityAttribute("1"),
            UpperMultiplicityAttribute("1"),
            DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwObjectCount"),
            MinValueAttribute("1"),
            MaxValueAttribute("65535"),
            SymbolicNameValueAttribute(false),
            ParameterTypeAttribute(EnumParameterType.INTEGER),
            PropertyType(EnumPropertyType.Value)
        ]
        public long CanHwObjectCount
        {
            get
            {
                // Reads the parameter that _init seeded with SetValue(1). For example, new
                // CanHardwareObject() runs the constructor, then _init, then SetValue(1), and a
                // later read of this property goes to GetValue on that same object.
                return this._CanHwObjectCount.GetValue();
            }

            set
            {
                // This accessor does not reject values outside the attribute range of 1 to 65535.
                // A value such as 0 goes straight to SetValue and replaces the seeded 1.
                this._CanHwObjectCount.SetValue(value);
            }
        }

        /////////////////////////////////////////////////////////////////////////////
        // Property: CanIdType
        /////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Specifies whether the IdValue is of type
        /// DefinitionRef: "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanIdType"
        /// Multiplicity: "1 - 1"
        /// ParameterType: "EcucEnumerationParamDef"
        /// SymbolicNameValue: "false"
        /// </summary>
        [
            global::System.ComponentModel.CategoryAttribute("CanHardwareObject"),
            global::System.ComponentModel.DescriptionAttribute("Specifies whether the IdValue is of type"),
            global::System.ComponentModel.DefaultValueAttribute(""),
            OriginAttribute("AUTOSAR_ECUC"),
            LowerMultiplicityAttribute("1"),
            UpperMultiplicityAttribute("1"),
            DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanIdType"),
            SymbolicNameValueAttribute(false),
            ParameterTypeAttribute(EnumParameterType.ENUMERATION),
            PropertyType(EnumPropertyType.Value)
        ]
        public EnumCanIdType CanIdType
        {
            get
            {
                // Returns the enumeration stored in the parameter created in _init. No default is
                // seeded for it here.
                return this._CanIdType.GetValue();
            }

            set
            {
                // Stores the enum as given. The attributes declare it as required, but this
                // accessor does not enforce that.
                this._CanIdType.SetValue(value);
            }
        }

        /////////////////////////////////////////////////////////////////////////////
        // Property: CanObjectId
        /////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Holds the handle ID of HRH or HTH. The value of this parameter is unique in a given CAN Driver, and it should start with 0 and continue without any gaps.
        /// DefinitionRef: "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectId"
        /// Multiplicity: "1 - 1"
        /// MinValue: "0"
        /// MaxValue: "65535"
        /// ParameterType: "EcucIntegerParamDef"
        /// SymbolicNameValue: "true"
        /// </summary>
        [
            global::System.ComponentModel.CategoryAttribute("CanHardwareObject"),
            global::System.ComponentModel.DescriptionAttribute("Holds the handle ID of HRH or HTH. The value of this parameter is unique in a given CAN Driver, and it should start with 0 and continue without any gaps."),
            global::System.ComponentModel.DefaultValueAttribute(""),
            OriginAttribute("AUTOSAR_ECUC"),
            LowerMultiplicityAttribute("1"),
            UpperMultiplicityAttribute("1"),
            DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectId"),
            MinValueAttribute("0"),
            MaxValueAttribute("65535"),
            SymbolicNameValueAttribute(true),
            ParameterTypeAttribute(EnumParameterType.INTEGER),
            PropertyType(EnumPropertyType.Value)
        ]
        public long CanObjectId
        {
            get
            {
                // Returns the handle ID. This is the only parameter in the class marked with
                // SymbolicNameValueAttribute(true).
                return this._CanObjectId.GetValue();
            }

            set
            {
                // No uniqueness or gap check against sibling hardware objects happens here. The
                // setter only hands the value to this instance's own parameter, and the 0 to 65535
                // range remains attribute metadata.
                this._CanObjectId.SetValue(value);
            }
        }

        /////////////////////////////////////////////////////////////////////////////
        // Property: CanObjectType
        /////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Specifies if the HardwareObject is used as Transmit or as Receive object
        /// DefinitionRef: "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectType"
        /// Multiplicity: "1 - 1"
        /// ParameterType: "EcucEnumerationParamDef"
        /// SymbolicNameValue: "false"
        /// </summary>
        [
            global::System.ComponentModel.CategoryAttribute("CanHardwareObject"),
            global::System.ComponentModel.DescriptionAttribute("Specifies if the HardwareObject is used as Transmit or as Receive object"),
            global::System.ComponentModel.DefaultValueAttribute(""),
            OriginAttribute("AUTOSAR_ECUC"),
            LowerMultiplicityAttribute("1"),
            UpperMultiplicityAttribute("1"),
            DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectType"),
            SymbolicNameValueAttribute(false),
            ParameterTypeAttribute(EnumParameterType.ENUMERATION),
            PropertyType(EnumPropertyType.Value)
        ]
        public EnumCanObjectType CanObjectType
        {
            get
            {
                // Returns the transmit-or-receive choice from the parameter created in _init.
                return this._CanObjectType.GetValue();
            }

            set
            {
                // Stores the enum directly. The attributes mark it as required, with an empty
                // declared default.
                this._CanObjectType.SetValue(value);
            }
        }

        /////////////////////////////////////////////////////////////////////////////
        // Property: CanTriggerTransmitEnable
        /////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// This parameter defines if or if not Can supports the trigger-transmit API for this handle.
        /// DefinitionRef: "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanTriggerTransmitEnable"
        /// Multiplicity: "0 - 1"
        /// ParameterType: "EcucBooleanParamDef"
        /// SymbolicNameValue: "false"
        /// </summary>
        [
            global::System.ComponentModel.CategoryAttribute("CanHardwareObject"),
            global::System.ComponentModel.DescriptionAttribute("This parameter defines if or if not Can supports the trigger-transmit API for this handle."),
            global::System.ComponentModel.DefaultValueAttribute("false"),
            OriginAttribute("AUTOSAR_ECUC"),
            LowerMultiplicityAttribute("0"),
            UpperMultiplicityAttribute("1"),
            DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanTriggerTransmitEnable"),
            SymbolicNameValueAttribute(false),
            ParameterTypeAttribute(EnumParameterType.BOOLEAN),
            PropertyType(EnumPropertyType.Value)
        ]
        public bool? CanTriggerTransmitEnable
        {
            get
            {
                // Returns the flag as bool?, so a caller must handle null as well as true and
                // false.
                return this._CanTriggerTransmitEnable.GetValue();
            }

            set
            {
                // Accepts null, true or false and hands the value on unchanged.
                // DefaultValueAttribute("false") is metadata only, and _init does not apply it.
                this._CanTriggerTransmitEnable.SetValue(value);
            }
        }

        /////////////////////////////////////////////////////////////////////////////
        // Property: CanControllerRef
        /////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Reference to CAN Controller to which the HOH is associated to.
        /// DefinitionRef: "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanControllerRef"
        /// Multiplicity: "1 - 1"
        /// DestinationRef: "/AUTOSAR/EcucDefs/Can/CanConfigSet/CanController"
        /// ParameterType: "EcucReferenceParamDef"
        /// PropertyType: "Reference"
        /// </summary>
        [
            global::System.ComponentModel.CategoryAttribute("CanHardwareObject"),
            global::System.ComponentModel.DescriptionAttribute("Reference to CAN Controller to which the HOH is associated to."),
            global::System.ComponentModel.DefaultValueAttribute(""),
            OriginAttribute("AUTOSAR_ECUC"),
            LowerMultiplicityAttribute("1"),
            UpperMultiplicityAttribute("1"),
            DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanControllerRef"),
            ParameterTypeAttribute(EnumParameterType.REFERENCE),
            PropertyType(EnumPropertyType.Reference),
            DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanController", "ECUC-PARAM-CONF-CONTAINER-DEF")
        ]
        public string CanControllerRef
        {
            get
            {
                // Returns the reference as a plain string. Nothing here resolves it to the
                // controller container that DestinationRefAttribute names.
                return this._CanControllerRef.GetValue();
            }

            set
            {
                // Hands the string on without checking it against the destination definition
                // declared in the attributes.
                this._CanControllerRef.SetValue(value);
            }
        }

        /////////////////////////////////////////////////////////////////////////////
        // Property: CanMainFunctionRWPeriodRef
        /////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// Reference to CanMainFunctionPeriod
        /// DefinitionRef: "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanMainFunctionRWPeriodRef"
        /// Multiplicity: "0 - 1"
        /// DestinationRef: "/AUTOSAR/EcucDefs/Can/CanGeneral/CanMainFunctionRWPeriods"
        /// ParameterType: "EcucReferenceParamDef"
        /// PropertyType: "Reference"
        /// </summary>
        [
            global::System.ComponentModel.CategoryAttribute("CanHardwareObject"),
            global::System.ComponentModel.DescriptionAttribute("Reference to CanMainFunctionPeriod"),
            global::System.ComponentModel.DefaultValueAttribute(""),
            OriginAttribute("AUTOSAR_ECUC"),
            LowerMultiplicityAttribute("0"),
            UpperMultiplicityAttribute("1"),
            DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanMainFunctionRWPeriodRef"),
            ParameterTypeAttribute(EnumParameterType.REFERENCE),
            PropertyType(EnumPropertyType.Reference),
            DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanGeneral/CanMainFunctionRWPeriods", "ECUC-PARAM-CONF-CONTAINER-DEF")
        ]
        public string CanMainFunctionRWPeriodRef
        {
            get
            {
                // Returns the optional reference string from its parameter. The property type
                // allows null for the absent case.
                return this._CanMainFunctionRWPeriodRef.GetValue();
            }

            set
            {
                // Stores the string unchanged, with no lookup of the main-function period it is
                // meant to point to.
                this._CanMainFunctionRWPeriodRef.SetValue(value);
            }
        }

        /////////////////////////////////////////////////////////////////////////////
        // Container: CanHwFilter
        /////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// This container is only valid for HRHs and contains the configuration (parameters) of one hardware filter.
        /// DefinitionRef: "/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter"
        /// Multiplicity: "0 - "
        /// ShortName: "CanHwFilter"
        /// UUID-Reference: "DSECUC:15aa8827-1ca7-4d5b-8ff2-ae41260b94d7"
        /// </summary>
        [
            global::System.ComponentModel.CategoryAttribute("CanHwFilter"),
            global::System.ComponentModel.DescriptionAttribute("This container is only valid for HRHs and contains the configuration (parameters) of one hardware filter."),
            UUIDAttribute("DSECUC:15aa8827-1ca7-4d5b-8ff2-ae41260b94d7"),
            ShortNameAttribute("CanHwFilter"),
            LowerMultiplicityAttribute("0"),
            UpperMultiplicityAttribute(""),
            DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter"),
            PropertyType(EnumPropertyType.Container),
            BrowsableAttribute(false)
        ]
        public IContainers<ICanHwFilter> CanHwFilter
        {
            get
            {
                // Returns the same collection instance that _init created. There is no setter, so
                // the collection itself cannot be replaced through this property.
                return this._CanHwFilter;
            }
        }

        /// <summary>
        /// Creates every backing object, passing this instance cast to IContainerHome as the home,
        /// together with a name string equal to the property name. These names match the entries in
        /// propertyInformation, so renaming or adding a parameter means updating the field, this
        /// method, the property and that table together. This method must run before any accessor
        /// is used.
        /// </summary>
        private void _init()
        {
            this._CanFdPaddingValue = new Parameter<long?>(((IContainerHome)(this)), "CanFdPaddingValue");
            this._CanHandleType = new Parameter<EnumCanHandleType>(((IContainerHome)(this)), "CanHandleType");
            this._CanHwObjectCount = new Parameter<long>(((IContainerHome)(this)), "CanHwObjectCount");
            // Seeded straight after creation, so the required count starts at its minimum of 1. No
            // other parameter receives an initial value in this method.
            this._CanHwObjectCount.SetValue(1);
            this._CanIdType = new Parameter<EnumCanIdType>(((IContainerHome)(this)), "CanIdType");
            this._CanObjectId = new Parameter<long>(((IContainerHome)(this)), "CanObjectId");
            this._CanObjectType = new Parameter<EnumCanObjectType>(((IContainerHome)(this)), "CanObjectType");
            this._CanTriggerTransmitEnable = new Parameter<bool?>(((IContainerHome)(this)), "CanTriggerTransmitEnable");
            this._CanControllerRef = new Parameter<string>(((IContainerHome)(this)), "CanControllerRef");
            this._CanMainFunctionRWPeriodRef = new Parameter<string>(((IContainerHome)(this)), "CanMainFunctionRWPeriodRef");
            // The filter collection is created once per instance and is given this container as
            // its home, like the parameters above it.
            this._CanHwFilter = new Containers<CanHwFilter, ICanHwFilter>(((IContainerHome)(this)), false);
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the one static array shared by all instances rather than a copy. Every
            // CanHardwareObject therefore reports the same ten entries, in the same order as the
            // fields.
            return CanHardwareObject.propertyInformation;
        }

        void IModuleContainer.SetName(string name)
        {
            // This is an explicit implementation, reachable only through an IModuleContainer
            // reference. It forwards to the base implementation and adds no checks of its own.
            base.SetName(name);
        }

        bool IModuleContainer.CheckSetName(string name)
        {
            // Returns the base result unchanged, so any naming rule that applies lives in the base
            // class.
            return base.CheckSetName(name);
        }

        string IModuleContainer.DefinitionReference
        {
            get
            {
                // Exposes the base definition reference read-only through the interface. The
                // interface offers no setter for it.
                return base.DefinitionReference;
            }
        }

        string IModuleContainer.Description
        {
            get
            {
                // Returns the base description unchanged, so the interface view and the base class
                // always agree.
                return base.Description;
            }

            set
            {
                // Writes straight through to the base description. This instance keeps no separate
                // copy of it.
                base.Description = value;
            }
        }

        /// <summary>
        /// Built once at type initialization. Its names and order mirror the fields and _init. The
        /// kinds are Value for the seven value parameters, Reference for the two string references
        /// and Container for the filter collection. Each entry carries a single definition path,
        /// identical to the matching DefinitionRefAttribute.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("CanFdPaddingValue", EnumPropertyType.Value, new string[]{"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanFdPaddingValue"}),
            new ContainerPropertyInformation("CanHandleType", EnumPropertyType.Value, new string[]{"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHandleType"}),
            new ContainerPropertyInformation("CanHwObjectCount", EnumPropertyType.Value, new string[]{"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwObjectCount"}),
            new ContainerPropertyInformation("CanIdType", EnumPropertyType.Value, new string[]{"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanIdType"}),
            new ContainerPropertyInformation("CanObjectId", EnumPropertyType.Value, new string[]{"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectId"}),
            new ContainerPropertyInformation("CanObjectType", EnumPropertyType.Value, new string[]{"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanObjectType"}),
            new ContainerPropertyInformation("CanTriggerTransmitEnable", EnumPropertyType.Value, new string[]{"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanTriggerTransmitEnable"}),
            new ContainerPropertyInformation("CanControllerRef", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanControllerRef"}),
            new ContainerPropertyInformation("CanMainFunctionRWPeriodRef", EnumPropertyType.Reference, new string[]{"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanMainFunctionRWPeriodRef"}),
            new ContainerPropertyInformation("CanHwFilter", EnumPropertyType.Container, new string[]{"/torneTec_Sim/Can/CanConfigSet/CanHardwareObject/CanHwFilter"})
        };
    }
}
