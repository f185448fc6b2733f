/*
 * Holds the settings of one CAN controller entry in a CAN configuration set as a typed object.
 * Each public property reads and writes through a private Parameter or Containers object that is
 * bound to this instance in _init, under a name string equal to the property name. Both
 * constructors run _init, which creates the thirteen parameter objects and the child baud rate
 * collection, and presets only the wakeup-check flag to false. Attributes on the class and on each
 * property carry metadata such as definition path, multiplicity and allowed range. The static
 * propertyInformation table repeats each property's name, property type and definition path for
 * GetPropertyInformation, and the IModuleContainer members at the end forward to the base class.
 */
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    /// <summary>
    /// This container contains the configuration parameters of the CAN controller(s).
    /// </summary>
    [UUIDAttribute("DSECUC:33a6f7e7-e1ca-412c-b551-1c12d773654d")]
    [ShortNameAttribute("CanController")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController")]
    [Category("CanController")]
    [Description("This container contains the configuration parameters of the CAN controller(s).")]
    [Browsable(false)]
    [ContainerType(EnumContainerType.Define)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class CanController : ContainerBase, ICanController
    {
        /// <summary>
        /// Each Parameter field backs the public property of the same name. The fields stay null
        /// until _init runs, and both constructors call it; a new constructor that skips _init
        /// would leave every property throwing NullReferenceException.
        /// </summary>
        private Parameter<EnumCanBusoffProcessing> _CanBusoffProcessing;
        private Parameter<Boolean> _CanControllerActivation;
        /// <summary>
        /// Int64 rather than Int32 because the declared range of the base address runs to
        /// 4294967295. That is the largest unsigned 32-bit value, and it is larger than
        /// Int32.MaxValue (2147483647), so Int32 could not hold the top of the range.
        /// </summary>
        private Parameter<Int64> _CanControllerBaseAddress;
        private Parameter<Int64> _CanControllerId;
        /// <summary>
        /// Nullable, matching the lower multiplicity of 0 on its property, so the stored value can
        /// be null. CanControllerId has multiplicity 1 and uses plain Int64.
        /// </summary>
        private Parameter<Nullable<Int64>> _CanIfAbstractControllerId;
        private Parameter<EnumCanRxProcessing> _CanRxProcessing;
        private Parameter<EnumCanTxProcessing> _CanTxProcessing;
        private Parameter<Boolean> _CanWakeupFunctionalityAPI;
        private Parameter<EnumCanWakeupProcessing> _CanWakeupProcessing;
        private Parameter<Boolean> _CanWakeupSupport;
        /// <summary>
        /// These three String parameters hold references to other configuration containers as
        /// strings. The kind of target is named only in the DestinationRefAttribute on each
        /// property, and nothing in this class resolves or checks the target.
        /// </summary>
        private Parameter<String> _CanControllerDefaultBaudrate;
        private Parameter<String> _CanCpuClockRef;
        /// <summary>
        /// Optional reference with lower multiplicity 0, yet typed as a plain String. Its property
        /// is marked as a symbolic-name reference, while the other two references are plain
        /// references.
        /// </summary>
        private Parameter<String> _CanWakeupSourceRef;
        /// <summary>
        /// Child collection of baud rate containers. The first type argument is the concrete class
        /// and the second is the interface through which CanControllerBaudrateConfig exposes the
        /// collection.
        /// </summary>
        private Containers<CanControllerBaudrateConfig, ICanControllerBaudrateConfig> _CanControllerBaudrateConfig;
        /// <summary>
        /// Constructor without Host&Name, needed for dynamic creation, should be
        /// used sparely but is used by tooling.
        /// </summary>
        public CanController() 
        {
            // Runs the same setup as the named constructor, but the base part is built by its
            // parameterless constructor, so no host or name is given here.
            _init();
        }
        /// <summary>
        /// Constructor with Host&Name, the recommended way.
        /// </summary>
        /// <param name="parent">Host</param>
        /// <param name="name">Name</param>
        public CanController(IContainerHome parent, String name) : 
                base(parent, name)
        {
            // The base constructor runs first with host and name, so _init creates every parameter
            // against a container that already has both.
            _init();
        }
        /// <summary>
        /// Enables / disables API Can_MainFunction_BusOff() for handling busoff
        /// events in polling mode.
        /// </summary>
        [Category("CanController")]
        [Description("Enables / disables API Can_MainFunction_BusOff() for handling busoff events" +
            " in polling mode.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanBusoffProcessing")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Rt)]
        public EnumCanBusoffProcessing CanBusoffProcessing
        {
            get
            {
                // The property stores nothing itself; the value comes from the Parameter created
                // for it in _init.
                return _CanBusoffProcessing.GetValue();
            }
            set
            {
                // This setter does no range or enum check of its own; any value goes straight to
                // SetValue, and whatever checking applies is left there.
                _CanBusoffProcessing.SetValue(value);
            }
        }
        /// <summary>
        /// Defines if a CAN controller is used in the configuration.
        /// </summary>
        [Category("CanController")]
        [Description("Defines if a CAN controller is used in the configuration.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerActivation")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Rt)]
        public Boolean CanControllerActivation
        {
            get
            {
                // Activation is kept apart from every other parameter; no code in this class reads
                // it to enable or disable the others.
                return _CanControllerActivation.GetValue();
            }
            set
            {
                _CanControllerActivation.SetValue(value);
            }
        }
        /// <summary>
        /// Specifies the CAN controller base address.
        /// </summary>
        [Category("CanController")]
        [Description("Specifies the CAN controller base address.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaseAddress")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("4294967295")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Rt)]
        public Int64 CanControllerBaseAddress
        {
            get
            {
                // Same delegation as the other value parameters; the Int64 type only leaves room
                // for the declared range.
                return _CanControllerBaseAddress.GetValue();
            }
            set
            {
                // The 0 to 4294967295 range exists only as attributes. For example, assigning -1
                // or 4294967296 is forwarded unchanged to SetValue, because this setter does not
                // compare against the bounds.
                _CanControllerBaseAddress.SetValue(value);
            }
        }
        /// <summary>
        /// This parameter provides the controller ID which is unique in a given
        /// CAN Driver. The value for this parameter starts with 0 and continue
        /// without any gaps.
        /// </summary>
        [Category("CanController")]
        [Description("This parameter provides the controller ID which is unique in a given CAN Drive" +
            "r. The value for this parameter starts with 0 and continue without any gaps.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(true)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Rt)]
        public Int64 CanControllerId
        {
            // This is the only property here marked SymbolicNameValueAttribute(true); every other
            // value parameter carries false, and the references carry none.
            get
            {
                return _CanControllerId.GetValue();
            }
            set
            {
                // Neither the 0 to 255 range nor the rule that IDs start at 0 without gaps is
                // enforced here. Checking for gaps would need the sibling controllers, which this
                // setter never looks at.
                _CanControllerId.SetValue(value);
            }
        }
        /// <summary>
        /// This parameter provides the CanIf abstract controller ID which is
        /// globally unique for all Can drivers used by the CanIf Module in the
        /// ECU-AL.
        /// </summary>
        [Category("CanController")]
        [Description("This parameter provides the CanIf abstract controller ID which is globally uni" +
            "que for all Can drivers used by the CanIf Module in the ECU-AL.")]
        [DefaultValue("")]
        [OriginAttribute("DSPACESIM_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanIfAbstractControllerId")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Integer)]
        [PropertyTypeAttribute(EnumPropertyType.Rt)]
        public Nullable<Int64> CanIfAbstractControllerId
        {
            get
            {
                // Nullable from end to end: the getter can hand back null, so callers must test
                // HasValue before using the ID as a number.
                return _CanIfAbstractControllerId.GetValue();
            }
            set
            {
                // Assigning null passes to the Parameter like any other value, with no special
                // handling in this setter.
                _CanIfAbstractControllerId.SetValue(value);
            }
        }
        /// <summary>
        /// Enables / disables API Can_MainFunction_Read() for handling PDU
        /// reception events in polling mode.
        /// </summary>
        [Category("CanController")]
        [Description("Enables / disables API Can_MainFunction_Read() for handling PDU receptio" +
            "n events in polling mode.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanRxProcessing")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Rt)]
        public EnumCanRxProcessing CanRxProcessing
        {
            get
            {
                // Same delegation pattern as CanBusoffProcessing. The enum type is specific to
                // reception, so values of the Tx, busoff or wakeup enums cannot be assigned here
                // without a cast.
                return _CanRxProcessing.GetValue();
            }
            set
            {
                _CanRxProcessing.SetValue(value);
            }
        }
        /// <summary>
        /// Enables / disables API Can_MainFunction_Write() for handling PDU
        /// transmission events in polling mode.
        /// </summary>
        [Category("CanController")]
        [Description("Enables / disables API Can_MainFunction_Write() for handling PDU transmi" +
            "ssion events in polling mode.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanTxProcessing")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Rt)]
        public EnumCanTxProcessing CanTxProcessing
        {
            get
            {
                // Tx, Rx, busoff and wakeup processing are four independent parameters; setting
                // one here does not touch the others.
                return _CanTxProcessing.GetValue();
            }
            set
            {
                _CanTxProcessing.SetValue(value);
            }
        }
        /// <summary>
        /// Adds / removes the service Can_CheckWakeup() from the code.
        /// </summary>
        [Category("CanController")]
        [Description("Adds / removes the service Can_CheckWakeup() from the code.")]
        [DefaultValue("false")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupFunctionalityAPI")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Rt)]
        public Boolean CanWakeupFunctionalityAPI
        {
            get
            {
                // Unlike the other parameters, this one starts at false because _init calls
                // SetValue(false) right after creating it, matching its DefaultValue attribute of
                // "false". The other properties declare an empty DefaultValue and get no initial
                // SetValue.
                return _CanWakeupFunctionalityAPI.GetValue();
            }
            set
            {
                _CanWakeupFunctionalityAPI.SetValue(value);
            }
        }
        /// <summary>
        /// Enables / disables API Can_MainFunction_Wakeup() for handling wakeup
        /// events in polling mode.
        /// </summary>
        [Category("CanController")]
        [Description("Enables / disables API Can_MainFunction_Wakeup() for handling wakeup event" +
            "s in polling mode.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupProcessing")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Enumeration)]
        [PropertyTypeAttribute(EnumPropertyType.Rt)]
        public EnumCanWakeupProcessing CanWakeupProcessing
        {
            get
            {
                // Wakeup handling is split over CanWakeupSupport, CanWakeupFunctionalityAPI,
                // CanWakeupProcessing and CanWakeupSourceRef. Each is stored separately, and no
                // code here keeps them consistent with one another.
                return _CanWakeupProcessing.GetValue();
            }
            set
            {
                _CanWakeupProcessing.SetValue(value);
            }
        }
        /// <summary>
        /// CAN driver support for wakeup over CAN Bus.
        /// </summary>
        [Category("CanController")]
        [Description("CAN driver support for wakeup over CAN Bus.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSupport")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.Boolean)]
        [PropertyTypeAttribute(EnumPropertyType.Rt)]
        public Boolean CanWakeupSupport
        {
            get
            {
                // Read independently of CanWakeupProcessing, so a caller can see wakeup support
                // off while a wakeup processing mode is still set.
                return _CanWakeupSupport.GetValue();
            }
            set
            {
                _CanWakeupSupport.SetValue(value);
            }
        }
        /// <summary>
        /// Reference to baudrate configuration container configured for the Can
        /// Controller.
        /// </summary>
        [Category("CanController")]
        [Description("Reference to baudrate configuration container configured for the Can Contro" +
            "ller.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerDefaultBaudrate")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.DestinationRef)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanConfigSet/CanController/CanControllerBaudr" +
            "ateConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String CanControllerDefaultBaudrate
        {
            get
            {
                // Returns the reference as a string. The DestinationRefAttribute says it targets a
                // baud rate configuration container, but the getter does not resolve it to one of
                // the entries in CanControllerBaudrateConfig.
                return _CanControllerDefaultBaudrate.GetValue();
            }
            set
            {
                // Any string is accepted; the setter does not check that the target is one of this
                // controller's baud rate containers.
                _CanControllerDefaultBaudrate.SetValue(value);
            }
        }
        /// <summary>
        /// Reference to the CPU clock configuration, which is set in the MCU
        /// driver configuration
        /// </summary>
        [Category("CanController")]
        [Description("Reference to the CPU clock configuration, which is set in the MCU driver co" +
            "nfiguration")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanCpuClockRef")]
        [ParameterTypeAttribute(EnumParameterType.Reference)]
        [PropertyTypeAttribute(EnumPropertyType.DestinationRef)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Mcu/McuModuleConfiguration/McuClockSettingConfig/Mc" +
            "uClockReferencePoint", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String CanCpuClockRef
        {
            get
            {
                // The DestinationRefAttribute places the target in the MCU configuration, outside
                // this container, so this string refers across modules.
                return _CanCpuClockRef.GetValue();
            }
            set
            {
                _CanCpuClockRef.SetValue(value);
            }
        }
        /// <summary>
        /// This parameter contains a reference to the Wakeup Source for this
        /// controller as defined in the ECU State Manager.
        /// </summary>
        [Category("CanController")]
        [Description("This parameter contains a reference to the Wakeup Source for this controller" +
            " as defined in the ECU State Manager.")]
        [DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSourceRef")]
        [ParameterTypeAttribute(EnumParameterType.Symbolicnameref)]
        [PropertyTypeAttribute(EnumPropertyType.DestinationRef)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/EcuM/EcuMConfiguration/EcuMCommonConfiguration/Ec" +
            "uMWakeupSource", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public String CanWakeupSourceRef
        {
            get
            {
                // This reference is optional (lower multiplicity 0), so callers should not assume
                // it names a wakeup source.
                return _CanWakeupSourceRef.GetValue();
            }
            set
            {
                _CanWakeupSourceRef.SetValue(value);
            }
        }
        /// <summary>
        /// This container contains bit timing related configuration parameters
        /// of the CAN controller(s).
        /// </summary>
        [UUIDAttribute("DSECUC:72b85a56-8d38-464c-8352-16b834511bd9")]
        [ShortNameAttribute("CanControllerBaudrateConfig")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig" +
            "")]
        [Category("CanControllerBaudrateConfig")]
        [Description("This container contains bit timing related configuration parameters of the " +
            "CAN controller(s).")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Browsable(false)]
        public IContainers<ICanControllerBaudrateConfig> CanControllerBaudrateConfig
        {
            get
            {
                // Returns the same collection object created in _init on every call. With no
                // setter and the field assigned only in _init, entries change through the
                // collection's interface, never by replacing the collection.
                return _CanControllerBaudrateConfig;
            }
        }
        /// <summary>
        /// This method initializes an instance of this class. 
        /// </summary>
        private void _init()
        {
            // The name strings repeat the property names exactly and also appear in
            // propertyInformation. Renaming a property means changing all three places, because
            // nothing here derives one from another.
            _CanBusoffProcessing = new Parameter<EnumCanBusoffProcessing>(this, "CanBusoffProcessing");
            _CanControllerActivation = new Parameter<Boolean>(this, "CanControllerActivation");
            _CanControllerBaseAddress = new Parameter<Int64>(this, "CanControllerBaseAddress");
            _CanControllerId = new Parameter<Int64>(this, "CanControllerId");
            _CanIfAbstractControllerId = new Parameter<Nullable<Int64>>(this, "CanIfAbstractControllerId");
            _CanRxProcessing = new Parameter<EnumCanRxProcessing>(this, "CanRxProcessing");
            _CanTxProcessing = new Parameter<EnumCanTxProcessing>(this, "CanTxProcessing");
            _CanWakeupFunctionalityAPI = new Parameter<Boolean>(this, "CanWakeupFunctionalityAPI");
            // Must follow the creation on the line above, since the field is null until then. This
            // is the only parameter given a starting value.
            _CanWakeupFunctionalityAPI.SetValue(false);
            _CanWakeupProcessing = new Parameter<EnumCanWakeupProcessing>(this, "CanWakeupProcessing");
            _CanWakeupSupport = new Parameter<Boolean>(this, "CanWakeupSupport");
            _CanControllerDefaultBaudrate = new Parameter<String>(this, "CanControllerDefaultBaudrate");
            _CanCpuClockRef = new Parameter<String>(this, "CanCpuClockRef");
            _CanWakeupSourceRef = new Parameter<String>(this, "CanWakeupSourceRef");
            // The child collection is built last and receives this container as its first
            // argument, like each Parameter above.
            _CanControllerBaudrateConfig = new Containers<CanControllerBaudrateConfig, ICanControllerBaudrateConfig>(this, false);
        }

        /// <summary>
        /// This method returns a property information collection  which contains name and <see cref="EnumPropertyType"/> (<see
        /// cref="PropertyTypeAttribute" />) for all properties decorated with Property Type attribute.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static array rather than a copy, so every instance yields the
            // same object. Its entries list name, PropertyTypeAttribute value and definition path
            // in declaration order: Rt for the ten value parameters, DestinationRef for the three
            // references and Container for the child collection. The table is written out by hand,
            // so adding a property means adding an entry here too.
            return propertyInformation;
        }

        /// <summary>
        /// This field stores the Property Information.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanBusoffProcessing", EnumPropertyType.Rt, new string[]
                {
                    "/torneTec_Sim/Can/CanConfigSet/CanController/CanBusoffProcessing"
                }),
                new ContainerPropertyInformation("CanControllerActivation", EnumPropertyType.Rt, new string[]
                {
                    "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerActivation"
                }),
                new ContainerPropertyInformation("CanControllerBaseAddress", EnumPropertyType.Rt, new string[]
                {
                    "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaseAddress"
                }),
                new ContainerPropertyInformation("CanControllerId", EnumPropertyType.Rt, new string[]
                {
                    "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerId"
                }),
                new ContainerPropertyInformation("CanIfAbstractControllerId", EnumPropertyType.Rt, new string[]
                {
                    "/torneTec_Sim/Can/CanConfigSet/CanController/CanIfAbstractControllerId"
                }),
                new ContainerPropertyInformation("CanRxProcessing", EnumPropertyType.Rt, new string[]
                {
                    "/torneTec_Sim/Can/CanConfigSet/CanController/CanRxProcessing"
                }),
                new ContainerPropertyInformation("CanTxProcessing", EnumPropertyType.Rt, new string[]
                {
                    "/torneTec_Sim/Can/CanConfigSet/CanController/CanTxProcessing"
                }),
                new ContainerPropertyInformation("CanWakeupFunctionalityAPI", EnumPropertyType.Rt, new string[]
                {
                    "/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupFunctionalityAPI"
                }),
                new ContainerPropertyInformation("CanWakeupProcessing", EnumPropertyType.Rt, new string[]
                {
                    "/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupProcessing"
                }),
                new ContainerPropertyInformation("CanWakeupSupport", EnumPropertyType.Rt, new string[]
                {
                    "/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSupport"
                }),
                new ContainerPropertyInformation("CanControllerDefaultBaudrate", EnumPropertyType.DestinationRef, new string[]
                {
                    "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerDefaultBaudrate"
                }),
                new ContainerPropertyInformation("CanCpuClockRef", EnumPropertyType.DestinationRef, new string[]
                {
                    "/torneTec_Sim/Can/CanConfigSet/CanController/CanCpuClockRef"
                }),
                new ContainerPropertyInformation("CanWakeupSourceRef", EnumPropertyType.DestinationRef, new string[]
                {
                    "/torneTec_Sim/Can/CanConfigSet/CanController/CanWakeupSourceRef"
                }),
                new ContainerPropertyInformation("CanControllerBaudrateConfig", EnumPropertyType.Container, new string[]
                {
                    "/torneTec_Sim/Can/CanConfigSet/CanController/CanControllerBaudrateConfig"
                })
        };
        /// <summary>
        /// This method sets name.
        /// </summary>
        /// <param name="name">Name to be set.</param>
        void IModuleContainer.SetName(String name)
        {
            // Reached only through an IModuleContainer reference and forwarded unchanged to the
            // base SetName. It does not call CheckSetName first; that is a separate call for the
            // caller.
            base.SetName(name);
        
        }
        /// <summary>
        /// This method checks if setting a name is allowed.
        /// </summary>
        /// <param name="name">Name to be checked.</param>
        bool IModuleContainer.CheckSetName(String name)
        {
            // Returns the base class answer unchanged, adding no rule specific to CAN controllers.
            return base.CheckSetName(name);
        }
    
        /// <summary>
        /// This property returns definition reference.
        /// </summary>
        String IModuleContainer.DefinitionReference
        {
            get
            {
                // Read-only through the interface; the value comes from the base class, not from
                // the DefinitionRefAttribute on this class.
                return base.DefinitionReference;
            }
        }
    
        /// <summary>
        /// This property provides access to Description.
        /// </summary>
        String IModuleContainer.Description
        {
            get
            {
                // Both accessors pass straight to base.Description. The Description attribute on
                // the class is metadata and is not read here.
                return base.Description;
            }
            set
            {
                // Writes go to the base class, so reading through the interface afterwards returns
                // whatever the base getter gives back.
                base.Description = value;
            }
        }
    }
}
