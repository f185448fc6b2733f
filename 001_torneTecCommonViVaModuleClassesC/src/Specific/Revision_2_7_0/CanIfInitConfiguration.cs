/*
 * Represents one node of an ECU configuration tree that holds the initialization settings of a CAN
 * interface module. It contains a string naming the configuration set, three long counters, a
 * multi-valued string reference to controller configurations, and three child collections of HOH,
 * receive-PDU and transmit-PDU containers. Each public property passes straight through to a
 * backing Parameter, Parameters or Containers object that is created with this instance as its
 * owner, so both constructors run _init before any property can be read. Attributes on the class
 * and on each property carry the definition path, multiplicity, default and property kind, and the
 * static propertyInformation table repeats the kind and path for each property name for
 * GetPropertyInformation to return. The explicit IModuleContainer members add no logic and forward
 * naming, definition reference and description to ContainerBase.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System.ComponentModel;
    using System.CodeDom.Compiler;


    /// <summary>
    /// Lower and upper multiplicity of 1 declare that exactly one such container belongs under its
    /// parent. ContainerType Structure and Browsable false are metadata for whatever reads these
    /// attributes and change nothing in this class's own behavior.
    /// </summary>
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:07539ab2-afce-445b-b85a-74e70272bf8c")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfInitConfiguration")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("CanIfInitConfiguration")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.ComponentModel.DescriptionAttribute("This container contains the init parameters of the CAN Interface.")]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.Structure)]
    public class CanIfInitConfiguration : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ICanIfInitConfiguration, torneTec.CmnEcuConfigBaseServices.IModuleContainer
    {
        /// <summary>
        /// Backing objects for the scalar settings. Each is assigned only in _init, which runs only
        /// from the constructors, so after construction the properties below can call GetValue and
        /// SetValue without null checks.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameter<string> _CanIfConfigSet;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanIfNumberOfCanRxPduIds;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanIfNumberOfCanTXPduIds;

        private global::torneTec.CmnEcuConfigBaseServices.Parameter<long> _CanIfNumberOfDynamicCanTXPduIds;

        /// <summary>
        /// Holds any number of string references for CanIfInitControllerRef. Unlike the
        /// single-valued fields, it is exposed only through a getter, so its contents change
        /// through IParameters rather than by reassigning the field.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Parameters<string> _CanIfInitControllerRef;

        /// <summary>
        /// Child container collections, each typed both by the concrete class it stores and by the
        /// interface it exposes. The public getters hand out IContainers of the interface while the
        /// collection itself stays parameterized by the concrete class.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Containers<CanIfInitHohConfig, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ICanIfInitHohConfig> _CanIfInitHohConfig;

        private global::torneTec.CmnEcuConfigBaseServices.Containers<CanIfRxPduConfig, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ICanIfRxPduConfig> _CanIfRxPduConfig;

        private global::torneTec.CmnEcuConfigBaseServices.Containers<CanIfTxPduConfig, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ICanIfTxPduConfig> _CanIfTxPduConfig;

        /// <summary>
        /// Runs ContainerBase's parameterless constructor and then _init. Without the _init call,
        /// every property would dereference a null backing field.
        /// </summary>
        public CanIfInitConfiguration()
        {
            _init();
        }

        /// <summary>
        /// Attaches the new container under parent with the given name through the base
        /// constructor, then builds the backing fields. The base constructor runs first, so base
        /// state is in place when _init passes this as owner.
        /// </summary>
        public CanIfInitConfiguration(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : base(parent, name)
        {
            _init();
        }

        /// <summary>
        /// String parameter with exactly one occurrence (lower and upper multiplicity 1) and an
        /// empty default. _init stores the same empty string, so a fresh instance reads back ""
        /// until a value is set.
        /// </summary>
        [global::System.ComponentModel.DescriptionAttribute("Selects the CAN Interface specific configuration setup. This type of the external data struct" +
            "ure shall contain the post build initialization data for the CAN Interface for al" +
            "l underlying CAN Dirvers.\r\n\r\n                                constant to CanIf_Configty" +
            "pe")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.StringParameter)]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfConfigSet")]
        [global::System.ComponentModel.CategoryAttribute("CanIfInitConfiguration")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NameNode)]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        public string CanIfConfigSet
        {
            get
            {
                // Returns whatever was last passed to SetValue on the backing Parameter, either
                // here or in _init.
                return _CanIfConfigSet.GetValue();
            }
            set
            {
                _CanIfConfigSet.SetValue(value);
            }
        }

        /// <summary>
        /// Counter of receive PDU ids. The Min and Max attributes span the whole range of long, and
        /// the setter makes no check of its own, so any narrower limit such as the 0-and-up range
        /// in the description would have to come from SetValue or from code reading the attributes.
        /// _init starts it at 0 to match DefaultValue.
        /// </summary>
        [global::System.ComponentModel.DescriptionAttribute("Total number of CanRxPduIds to be handled.\r\n\r\n                                Range: 0.." +
            ".max number of defined CanRxPduIds")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParameter)]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfCanRxPduIds")]
        [global::System.ComponentModel.CategoryAttribute("CanIfInitConfiguration")]
        [global::System.ComponentModel.DefaultValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NameNode)]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        public long CanIfNumberOfCanRxPduIds
        {
            get
            {
                return _CanIfNumberOfCanRxPduIds.GetValue();
            }
            set
            {
                // Passes the value unchanged to the backing Parameter; for example, -5 reaches
                // SetValue as -5, so any rejection would have to happen there.
                _CanIfNumberOfCanRxPduIds.SetValue(value);
            }
        }

        /// <summary>
        /// Same pattern as the receive counter, for transmit PDU ids. The property and field spell
        /// TX in capitals, and that exact spelling is also the name string in _init and in
        /// propertyInformation, so renaming it in one place alone would leave the strings out of
        /// step.
        /// </summary>
        [global::System.ComponentModel.DescriptionAttribute("Total number of CanTxPduIds to be handled.\r\n\r\n                                Range: 0.." +
            ".max number of defined CanTxPduIds")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParameter)]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfCanTXPduIds")]
        [global::System.ComponentModel.CategoryAttribute("CanIfInitConfiguration")]
        [global::System.ComponentModel.DefaultValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NameNode)]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        public long CanIfNumberOfCanTXPduIds
        {
            get
            {
                return _CanIfNumberOfCanTXPduIds.GetValue();
            }
            set
            {
                _CanIfNumberOfCanTXPduIds.SetValue(value);
            }
        }

        /// <summary>
        /// Counter of dynamic transmit PDU ids, built like the other two: a long with default 0 and
        /// exactly one occurrence.
        /// </summary>
        [global::System.ComponentModel.DescriptionAttribute("Total number of dynamic CanTxPduIds to be handled.\r\n\r\n                                Ran" +
            "ge: 0..max. nember of defined CanTxPduIds")]
        [global::torneTec.CmnEcuConfigBaseServices.MinValueAttribute("-9223372036854775808")]
        [global::torneTec.CmnEcuConfigBaseServices.MaxValueAttribute("9223372036854775807")]
        [global::torneTec.CmnEcuConfigBaseServices.SymbolicNameValueAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.IntegerParameter)]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfDynamicCanTXPduIds")]
        [global::System.ComponentModel.CategoryAttribute("CanIfInitConfiguration")]
        [global::System.ComponentModel.DefaultValueAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NameNode)]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        public long CanIfNumberOfDynamicCanTXPduIds
        {
            get
            {
                return _CanIfNumberOfDynamicCanTXPduIds.GetValue();
            }
            set
            {
                _CanIfNumberOfDynamicCanTXPduIds.SetValue(value);
            }
        }

        /// <summary>
        /// Reference list rather than a single value: lower multiplicity 1 with an empty upper
        /// multiplicity, which the display name renders as [1...inf]. DestinationRef names the
        /// definition path and container kind that the references point at.
        /// </summary>
        [global::System.ComponentModel.DescriptionAttribute("Reference to the Init Controller Configuration.")]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
        [global::torneTec.CmnEcuConfigBaseServices.DestinationRefAttribute("/AUTOSAR/EcucDefs/CanIf/CanIfInitConfiguration/CanIfInitControllerConfig", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        [global::System.ComponentModel.DisplayNameAttribute("CanIfInitControllerRef [1...inf]")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitControllerRef")]
        [global::System.ComponentModel.CategoryAttribute("CanIfInitConfiguration")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.ParameterTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumParameterType.ContainerParameter)]
        public torneTec.CmnEcuConfigBaseServices.IParameters<string> CanIfInitControllerRef
        {
            get
            {
                // Returns the field itself, typed as IParameters, so changes made through the
                // result act on this instance's list.
                return _CanIfInitControllerRef;
            }
        }

        /// <summary>
        /// Zero or more HOH configuration children: lower multiplicity 0 and an empty upper
        /// multiplicity, which means unbounded as with the reference list. The getter returns the
        /// same collection object on every call, so additions made through it stay on this
        /// instance.
        /// </summary>
        [global::System.ComponentModel.DescriptionAttribute("This container contains the references to the configuration setup of each underlying CAN" +
            " Driver.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:59007da0-5b3c-4121-a8f7-41b383b230e9")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfInitHohConfig")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig")]
        [global::System.ComponentModel.CategoryAttribute("CanIfInitHohConfig")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChildNode)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ICanIfInitHohConfig> CanIfInitHohConfig
        {
            get
            {
                return _CanIfInitHohConfig;
            }
        }

        /// <summary>
        /// Receive PDU children. Per the attached description, the short name of each child stands
        /// for the symbolic name of its L-PDU, so a child's name carries meaning.
        /// </summary>
        [global::System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) of each receive CAN L-PDU.\r\n\r\n    " +
            "                            The SHORT-NAME ofCanIfRxPduConfigcontainer itself represen" +
            "ts the symolic name of Receive L-PDU.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c24a0091-e29d-44d3-b152-02c003fdcd9d")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfRxPduConfig")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig")]
        [global::System.ComponentModel.CategoryAttribute("CanIfRxPduConfig")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChildNode)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ICanIfRxPduConfig> CanIfRxPduConfig
        {
            get
            {
                return _CanIfRxPduConfig;
            }
        }

        /// <summary>
        /// Transmit PDU children, kept in their own collection with the same multiplicity rules as
        /// the receive ones.
        /// </summary>
        [global::System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) of each transmit CAN L-PDU.\r\n\r\n  " +
            "                              The SHORT-NAME ofCanIfTxPduConfigcontainer represents the s" +
            "ymolic name of Transmit L-PDU.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:c87319f9-2248-4633-b0d1-fec4935a59c6")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfTxPduConfig")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig")]
        [global::System.ComponentModel.CategoryAttribute("CanIfTxPduConfig")]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChildNode)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ICanIfTxPduConfig> CanIfTxPduConfig
        {
            get
            {
                return _CanIfTxPduConfig;
            }
        }

        /// <summary>
        /// Creates every backing object with this container as owner, and for scalars writes the
        /// initial value right after construction to match each DefaultValue attribute: an empty
        /// string for CanIfConfigSet and 0 for the three counters. It is called only from the two
        /// constructors; calling it again would replace all collections and discard their contents.
        /// </summary>
        private void _init()
        {
            this._CanIfConfigSet = new global::torneTec.CmnEcuConfigBaseServices.Parameter<string>(this, "CanIfConfigSet");
            this._CanIfConfigSet.SetValue("");
            this._CanIfNumberOfCanRxPduIds = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanIfNumberOfCanRxPduIds");
            this._CanIfNumberOfCanRxPduIds.SetValue(0);
            this._CanIfNumberOfCanTXPduIds = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanIfNumberOfCanTXPduIds");
            this._CanIfNumberOfCanTXPduIds.SetValue(0);
            this._CanIfNumberOfDynamicCanTXPduIds = new global::torneTec.CmnEcuConfigBaseServices.Parameter<long>(this, "CanIfNumberOfDynamicCanTXPduIds");
            this._CanIfNumberOfDynamicCanTXPduIds.SetValue(0);
            // The reference list gets a name string and a false flag. The three Containers below
            // take only the owner and a false flag, with no name.
            this._CanIfInitControllerRef = new global::torneTec.CmnEcuConfigBaseServices.Parameters<string>(this, "CanIfInitControllerRef", false);
            this._CanIfInitHohConfig = new torneTec.CmnEcuConfigBaseServices.Containers<CanIfInitHohConfig, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ICanIfInitHohConfig>(this, false);
            this._CanIfRxPduConfig = new torneTec.CmnEcuConfigBaseServices.Containers<CanIfRxPduConfig, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ICanIfRxPduConfig>(this, false);
            this._CanIfTxPduConfig = new torneTec.CmnEcuConfigBaseServices.Containers<CanIfTxPduConfig, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0.ICanIfTxPduConfig>(this, false);
        }


        /// <summary>
        /// Returns the shared static table rather than building one per call, so every instance
        /// reports the same eight entries in declaration order.
        /// </summary>
        public override global::System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Holds one entry per public property, each with its name, its property kind and a
        /// single-element array holding its definition path. The kinds agree with the PropertyType
        /// attributes: NameNode for the four scalars, Container for the reference list and
        /// ChildNode for the three collections. A new property needs an entry here too, or
        /// GetPropertyInformation will not report it.
        /// </summary>
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfConfigSet", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NameNode, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfConfigSet"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfNumberOfCanRxPduIds", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NameNode, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfCanRxPduIds"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfNumberOfCanTXPduIds", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NameNode, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfCanTXPduIds"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfNumberOfDynamicCanTXPduIds", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.NameNode, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfDynamicCanTXPduIds"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfInitControllerRef", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitControllerRef"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfInitHohConfig", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChildNode, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfRxPduConfig", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChildNode, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("CanIfTxPduConfig", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.ChildNode, new string[] {
                        "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig"})
        };

        /// <summary>
        /// Explicit implementation, reachable only through an IModuleContainer reference; it
        /// forwards the name to ContainerBase.SetName.
        /// </summary>
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Forwards the name check to ContainerBase and returns its answer unchanged; no
        /// container-specific rule is added here.
        /// </summary>
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Exposes ContainerBase's definition reference through the interface, read-only.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }

        /// <summary>
        /// Passes both reads and writes of the description straight to ContainerBase, so setting it
        /// through the interface has the same effect as setting it on the base.
        /// </summary>
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description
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
#pragma warning restore
