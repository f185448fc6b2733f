/*
 * Models one Ethernet controller entry of an ECU configuration as a container object. Six typed
 * parameters and three child containers are built by a shared init routine that both constructors
 * call. Each public property reads or writes through its backing holder rather than a plain field,
 * so every property relies on that routine having run first. A static table describes every
 * property by name, kind and definition path for callers of GetPropertyInformation. Explicit
 * interface members forward module-level naming, definition reference and description calls to the
 * base container.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Configuration of the individual controller
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.Browsable(false)]
    [UUIDAttribute("DSECUC:18f7f001-c62b-44da-bb3c-36f8040abb0e")]
    [ShortNameAttribute("EthCtrlConfig")]
    [LowerMultiplicityAttribute("1")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig")]
    [ContainerType(EnumContainerType.MODULE_CONFIGURATION)]
    [System.ComponentModel.Category("EthCtrlConfig")]
    [System.ComponentModel.Description("Configuration of the individual controller")]
    public class EthCtrlConfig : ContainerBase, IEthCtrlConfig, IModuleContainer
    {
        /// <summary>
        /// Each parameter holder is created with this container as owner and with the parameter's
        /// short name. The public properties never hold a raw value themselves; reads go through
        /// GetValue and writes through SetValue.
        /// </summary>
        private Parameter<bool> _EthCtrlEnableMii;
        private Parameter<bool> _EthCtrlEnableRxInterrupt;
        private Parameter<bool> _EthCtrlEnableTxInterrupt;
        /// <summary>
        /// Stored as long, while the property's attributes bound it to 0 through 255.
        /// </summary>
        private Parameter<long> _EthCtrlIdx;
        private Parameter<EnumEthCtrlMacLayerType> _EthCtrlMacLayerType;
        /// <summary>
        /// The MAC address is kept as text. Its lower multiplicity of 0 marks it as optional,
        /// unlike the other five parameters, whose lower and upper multiplicities are both 1.
        /// </summary>
        private Parameter<string> _EthCtrlPhyAddress;
        /// <summary>
        /// Single child container wrappers. The public properties expose only their Item and have
        /// no setters, so callers reach the child but cannot swap the wrapper.
        /// </summary>
        private Container<EthCtrlConfigEgress> _EthCtrlConfigEgress;
        private Container<EthCtrlConfigIngress> _EthCtrlConfigIngress;
        /// <summary>
        /// Holds zero or one reference containers and is exposed as a whole through its interface
        /// rather than as a single item.
        /// </summary>
        private Containers<EthDemEventParameterRefs, IEthDemEventParameterRefs> _EthDemEventParameterRefs;

        /// <summary>
        /// Must call _init like the named constructor does; otherwise every property would
        /// dereference a null holder.
        /// </summary>
        public EthCtrlConfig() { this._init(); }
        /// <summary>
        /// The base constructor attaches the container to its parent under the given name before
        /// this body runs, so the holders are built after parent and name are set.
        /// </summary>
        public EthCtrlConfig(IContainerHome parent, string name) : base(parent, name) { this._init(); }

        /// <summary>
        /// Enables / Disables Media Independent Interface (MII) for transceiver access
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableMii")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.ADD_REMOVE_EDIT)]
        [System.ComponentModel.Category("EthCtrlConfig")]
        [System.ComponentModel.Description("Enables / Disables Media Independent Interface (MII) for transceiver access")]
        public bool EthCtrlEnableMii
        {
            // Returns whatever the holder yields. The empty-string DefaultValue attribute above is
            // metadata and is not applied by this getter.
            get { return _EthCtrlEnableMii.GetValue(); }
            set { _EthCtrlEnableMii.SetValue(value); }
        }

        /// <summary>
        /// Enables / Disables receive interrupt
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableRxInterrupt")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.ADD_REMOVE_EDIT)]
        [System.ComponentModel.Category("EthCtrlConfig")]
        [System.ComponentModel.Description("Enables / Disables receive interrupt")]
        public bool EthCtrlEnableRxInterrupt
        {
            // Same delegation as EthCtrlEnableMii. The receive and transmit interrupt flags are
            // independent booleans, and this class makes no cross-check between them.
            get { return _EthCtrlEnableRxInterrupt.GetValue(); }
            set { _EthCtrlEnableRxInterrupt.SetValue(value); }
        }

        /// <summary>
        /// Enables / Disables transmit interrupt
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableTxInterrupt")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.BOOLEAN)]
        [PropertyType(EnumPropertyType.ADD_REMOVE_EDIT)]
        [System.ComponentModel.Category("EthCtrlConfig")]
        [System.ComponentModel.Description("Enables / Disables transmit interrupt")]
        public bool EthCtrlEnableTxInterrupt
        {
            // Mirrors the receive flag with its own holder, so setting one interrupt flag leaves
            // the other unchanged.
            get { return _EthCtrlEnableTxInterrupt.GetValue(); }
            set { _EthCtrlEnableTxInterrupt.SetValue(value); }
        }

        /// <summary>
        /// Specifies the instance ID of the configured controller.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlIdx")]
        [MinValueAttribute("0")]
        [MaxValueAttribute("255")]
        [SymbolicNameValueAttribute(true)]
        [ParameterType(EnumParameterType.INTEGER)]
        [PropertyType(EnumPropertyType.ADD_REMOVE_EDIT)]
        [System.ComponentModel.Category("EthCtrlConfig")]
        [System.ComponentModel.Description("Specifies the instance ID of the configured controller.")]
        public long EthCtrlIdx
        {
            // Only this parameter carries SymbolicNameValue(true). The setter passes the value
            // straight to the holder; in this class the 0..255 range appears only as the MinValue
            // and MaxValue attributes.
            get { return _EthCtrlIdx.GetValue(); }
            set { _EthCtrlIdx.SetValue(value); }
        }

        /// <summary>
        /// Defines the MAC layer type of the ethernet controller.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlMacLayerType")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.ENUMERATION)]
        [PropertyType(EnumPropertyType.ADD_REMOVE_EDIT)]
        [System.ComponentModel.Category("EthCtrlConfig")]
        [System.ComponentModel.Description("Defines the MAC layer type of the ethernet controller.")]
        public EnumEthCtrlMacLayerType EthCtrlMacLayerType
        {
            // The holder's generic argument fixes the type, so only EnumEthCtrlMacLayerType values
            // can be stored.
            get { return _EthCtrlMacLayerType.GetValue(); }
            set { _EthCtrlMacLayerType.SetValue(value); }
        }

        /// <summary>
        /// Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlPhyAddress")]
        [SymbolicNameValueAttribute(false)]
        [ParameterType(EnumParameterType.STRING)]
        [PropertyType(EnumPropertyType.ADD_REMOVE_EDIT)]
        [System.ComponentModel.Category("EthCtrlConfig")]
        [System.ComponentModel.Description("Specifies the unique 48-bit physical address (MAC address) of the controller in network byte order.")]
        public string EthCtrlPhyAddress
        {
            // Passes the string through unchanged. This class does no parsing of it into the six
            // bytes of a MAC address.
            get { return _EthCtrlPhyAddress.GetValue(); }
            set { _EthCtrlPhyAddress.SetValue(value); }
        }

        /// <summary>
        /// Configuration of one Ethernet controler egress behavior.
        /// </summary>
        [UUIDAttribute("DSECUC:69e889fc-ee39-474d-bac1-d0f7db4be05f")]
        [ShortNameAttribute("EthCtrlConfigEgress")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress")]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("EthCtrlConfigEgress")]
        [System.ComponentModel.Description("Configuration of one Ethernet controler egress behavior.")]
        public IEthCtrlConfigEgress EthCtrlConfigEgress
        {
            // Read-only access to the egress child held by the wrapper created in _init.
            get { return this._EthCtrlConfigEgress.Item; }
        }

        /// <summary>
        /// Configuration of one Ethernet controler ingress behavior.
        /// </summary>
        [UUIDAttribute("DSECUC:b847b050-603d-4894-8abe-1896e28365a9")]
        [ShortNameAttribute("EthCtrlConfigIngress")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress")]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("EthCtrlConfigIngress")]
        [System.ComponentModel.Description("Configuration of one Ethernet controler ingress behavior.")]
        public IEthCtrlConfigIngress EthCtrlConfigIngress
        {
            // Mirrors the egress property for the ingress child, with its own wrapper and no
            // setter.
            get { return this._EthCtrlConfigIngress.Item; }
        }

        /// <summary>
        /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
        /// </summary>
        [UUIDAttribute("DSECUC:882a9f65-d635-448d-8a8d-9c0d12c0538b")]
        [ShortNameAttribute("EthDemEventParameterRefs")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs")]
        [PropertyType(EnumPropertyType.REFERENCE)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Category("EthDemEventParameterRefs")]
        [System.ComponentModel.Description("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        public IContainers<IEthDemEventParameterRefs> EthDemEventParameterRefs
        {
            // Returns the collection object itself, typed as IContainers of the interface, so
            // callers work with its entries through that interface type.
            get { return this._EthDemEventParameterRefs; }
        }

        /// <summary>
        /// Builds every holder in one place so both constructors share it. Each holder receives
        /// this instance as owner.
        /// </summary>
        private void _init()
        {
            // Each string name equals the matching property name and the last segment of its
            // definition path. Changing one without the others would make them disagree.
            this._EthCtrlEnableMii = new Parameter<bool>(this, "EthCtrlEnableMii");
            this._EthCtrlEnableRxInterrupt = new Parameter<bool>(this, "EthCtrlEnableRxInterrupt");
            this._EthCtrlEnableTxInterrupt = new Parameter<bool>(this, "EthCtrlEnableTxInterrupt");
            this._EthCtrlIdx = new Parameter<long>(this, "EthCtrlIdx");
            this._EthCtrlMacLayerType = new Parameter<EnumEthCtrlMacLayerType>(this, "EthCtrlMacLayerType");
            this._EthCtrlPhyAddress = new Parameter<string>(this, "EthCtrlPhyAddress");
            // The egress and ingress wrappers take only the owner, with no name argument, unlike
            // the parameter holders above.
            this._EthCtrlConfigEgress = new Container<EthCtrlConfigEgress>(this);
            this._EthCtrlConfigIngress = new Container<EthCtrlConfigIngress>(this);
            // Typed by both the concrete class and its interface, so the stored items are concrete
            // while the public property exposes the interface. The second argument is passed as
            // false.
            this._EthDemEventParameterRefs = new Containers<EthDemEventParameterRefs, IEthDemEventParameterRefs>(this, false);
        }

        /// <summary>
        /// Does not depend on instance state and returns the same static array for every instance.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        /// <summary>
        /// Holds one entry per public property, in declaration order: six ADD_REMOVE_EDIT
        /// parameters and three REFERENCE children. Names come from nameof, so a rename stays
        /// consistent. Each path string is a literal, however, and has to match the corresponding
        /// DefinitionRefAttribute by hand; for example, EthCtrlIdx maps to
        /// /torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlIdx in both places.
        /// </summary>
        static ContainerPropertyInformation[] propertyInformation = {
        new ContainerPropertyInformation(nameof(EthCtrlEnableMii), EnumPropertyType.ADD_REMOVE_EDIT, new[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableMii"}),
new ContainerPropertyInformation(nameof(EthCtrlEnableRxInterrupt), EnumPropertyType.ADD_REMOVE_EDIT, new[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableRxInterrupt"}),
new ContainerPropertyInformation(nameof(EthCtrlEnableTxInterrupt), EnumPropertyType.ADD_REMOVE_EDIT, new[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlEnableTxInterrupt"}),
new ContainerPropertyInformation(nameof(EthCtrlIdx), EnumPropertyType.ADD_REMOVE_EDIT, new[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlIdx"}),
new ContainerPropertyInformation(nameof(EthCtrlMacLayerType), EnumPropertyType.ADD_REMOVE_EDIT, new[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlMacLayerType"}),
new ContainerPropertyInformation(nameof(EthCtrlPhyAddress), EnumPropertyType.ADD_REMOVE_EDIT, new[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlPhyAddress"}),
new ContainerPropertyInformation(nameof(EthCtrlConfigEgress), EnumPropertyType.REFERENCE, new[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigEgress"}),
new ContainerPropertyInformation(nameof(EthCtrlConfigIngress), EnumPropertyType.REFERENCE, new[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthCtrlConfigIngress"}),
new ContainerPropertyInformation(nameof(EthDemEventParameterRefs), EnumPropertyType.REFERENCE, new[]{"/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig/EthDemEventParameterRefs"})    };


        /// <summary>
        /// Explicit interface implementation, reachable only through an IModuleContainer reference.
        /// It forwards the name to the base SetName unchanged.
        /// </summary>
        void
        torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Lets a caller holding the interface get the base container's verdict on a proposed name.
        /// </summary>
        bool
        torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Exposes the base container's definition reference through the interface, read-only.
        /// </summary>
        string
        torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get { return base.DefinitionReference; }
        }

        /// <summary>
        /// Both accessors forward to base Description, so this class keeps no description value of
        /// its own.
        /// </summary>
        string
        torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
        {
            get { return base.Description; }
            set { base.Description = value; }
        }
    }
}
