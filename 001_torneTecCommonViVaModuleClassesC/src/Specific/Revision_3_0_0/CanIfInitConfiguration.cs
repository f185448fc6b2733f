/*
 * Holds one configuration container of the CAN interface module as a typed object: four scalar
 * parameters, one multi-valued reference and three lists of child containers, each backed by a
 * wrapper object from the base services library. Both constructors run _init, which builds every
 * wrapper with this instance as owner and gives the scalar ones their starting values, so no
 * backing field is null once construction ends. The scalar properties only pass values through the
 * wrappers' GetValue and SetValue. The reference and child-container properties hand out the
 * wrapper objects themselves and have no setter. A static table lists the same eight members with
 * their kinds and definition paths, and the explicit module-container members forward to the
 * container's own members.
 */
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
#pragma warning disable
    /// <summary>
    /// The attributes carry the schema metadata for this container: lower and upper multiplicity of
    /// 1 mark it as occurring exactly once, and its definition path is the prefix of every path in
    /// the property table below.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("CanIfInitConfiguration")]
    [global::System.ComponentModel.DescriptionAttribute("This container contains the init parameters of the CAN Interface.")]
    [UUIDAttribute(@"DSECUC:07539ab2-afce-445b-b85a-74e70272bf8c")]
    [ShortNameAttribute(@"CanIfInitConfiguration")]
    [LowerMultiplicityAttribute(@"1")]
    [UpperMultiplicityAttribute(@"1")]
    [DefinitionRefAttribute(@"/torneTec_Sim/CanIf/CanIfInitConfiguration")]
    [global::System.ComponentModel.Browsable(false)]
    [ContainerTypeAttribute(EnumContainerType.Module)]
    public class CanIfInitConfiguration : ContainerBase, ICanIfInitConfiguration
    {


        #region Variables

        /// <summary>
        /// Backing wrapper for the config-set selection; _init starts it from an empty string.
        /// </summary>
        private Parameter<string> _CanIfConfigSet;
        /// <summary>
        /// Integer count wrappers; each starts at 0 in _init, matching the DefaultValueAttribute of
        /// "0" on its property.
        /// </summary>
        private Parameter<Int64> _CanIfNumberOfCanRxPduIds;
        private Parameter<Int64> _CanIfNumberOfCanTXPduIds;
        private Parameter<Int64> _CanIfNumberOfDynamicCanTXPduIds;
        /// <summary>
        /// Multi-valued reference wrapper; the property exposes it directly as
        /// IParameters&lt;string&gt;, so entries change through that interface rather than through
        /// a setter.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Parameters<string> _CanIfInitControllerRef;
        /// <summary>
        /// Child container lists, one per sub-container kind; the first type argument is the
        /// concrete class and the second is the interface the public property exposes.
        /// </summary>
        private torneTec.CmnEcuConfigBaseServices.Containers<CanIfInitHohConfig, ICanIfInitHohConfig> _CanIfInitHohConfig;
        private torneTec.CmnEcuConfigBaseServices.Containers<CanIfRxPduConfig, ICanIfRxPduConfig> _CanIfRxPduConfig;
        private torneTec.CmnEcuConfigBaseServices.Containers<CanIfTxPduConfig, ICanIfTxPduConfig> _CanIfTxPduConfig;
        #endregion
        
        /// <summary>
        /// Builds an unattached container through the base default constructor; _init still runs,
        /// so all wrappers exist.
        /// </summary>
        public CanIfInitConfiguration()
        {
            this._init();
        }
        
        /// <summary>
        /// The base constructor attaches the container to parent under name before this body runs,
        /// so the base part is set up when _init creates the wrappers with this as their owner.
        /// </summary>
        public CanIfInitConfiguration(IContainerHome parent, string name) : 
                base(parent, name)
        {
            this._init();
        }
        

        #region Parameters
        /// <summary>
        /// Typed as an enumeration parameter in the schema, but stored and exposed here as a plain
        /// string.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfInitConfiguration")]
        [global::System.ComponentModel.DescriptionAttribute(@"Selects the CAN Interface specific configuration setup. This type of the external data structure shall contain the post build initialization data for the CAN Interface for all underlying CAN Dirvers.

                                constant to CanIf_ConfigType")]
        [global::System.ComponentModel.DefaultValueAttribute(@"")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfConfigSet")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.EnumerationParameterDef)]
        [PropertyTypeAttribute(EnumPropertyType.DEFAULT)]
        public string CanIfConfigSet
        {
            get
            {
                return _CanIfConfigSet.GetValue();
            }
            set
            {
                // No check happens here; any string, including an empty one, goes straight to the
                // wrapper.
                _CanIfConfigSet.SetValue(value);
            }
        }

        /// <summary>
        /// The declared Min and Max bounds are exactly Int64.MinValue and Int64.MaxValue, so these
        /// attributes set no limit beyond the type itself.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfInitConfiguration")]
        [global::System.ComponentModel.DescriptionAttribute(@"Total number of CanRxPduIds to be handled.

                                Range: 0..max number of defined CanRxPduIds")]
        [global::System.ComponentModel.DefaultValueAttribute(@"0")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfCanRxPduIds")]
        [MinValueAttribute(@"-9223372036854775808")]
        [MaxValueAttribute(@"9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.IntegerParameterDef)]
        [PropertyTypeAttribute(EnumPropertyType.DEFAULT)]
        public Int64 CanIfNumberOfCanRxPduIds
        {
            get
            {
                return _CanIfNumberOfCanRxPduIds.GetValue();
            }
            set
            {
                // The setter passes any Int64 to the wrapper, negative values included, without
                // checking it here.
                _CanIfNumberOfCanRxPduIds.SetValue(value);
            }
        }

        /// <summary>
        /// Same shape as the receive count, for transmit PDU ids. The upper-case TX spelling also
        /// appears in the definition path, the wrapper name in _init and the property table, so a
        /// rename has to touch all of them together.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfInitConfiguration")]
        [global::System.ComponentModel.DescriptionAttribute(@"Total number of CanTxPduIds to be handled.

                                Range: 0..max number of defined CanTxPduIds")]
        [global::System.ComponentModel.DefaultValueAttribute(@"0")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfCanTXPduIds")]
        [MinValueAttribute(@"-9223372036854775808")]
        [MaxValueAttribute(@"9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.IntegerParameterDef)]
        [PropertyTypeAttribute(EnumPropertyType.DEFAULT)]
        public Int64 CanIfNumberOfCanTXPduIds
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
        /// Count of dynamic transmit PDU ids, with the same pass-through accessors and zero start
        /// value as the other two counts.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfInitConfiguration")]
        [global::System.ComponentModel.DescriptionAttribute(@"Total number of dynamic CanTxPduIds to be handled.

                                Range: 0..max. nember of defined CanTxPduIds")]
        [global::System.ComponentModel.DefaultValueAttribute(@"0")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfDynamicCanTXPduIds")]
        [MinValueAttribute(@"-9223372036854775808")]
        [MaxValueAttribute(@"9223372036854775807")]
        [SymbolicNameValueAttribute(false)]
        [ParameterTypeAttribute(EnumParameterType.IntegerParameterDef)]
        [PropertyTypeAttribute(EnumPropertyType.DEFAULT)]
        public Int64 CanIfNumberOfDynamicCanTXPduIds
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
        #endregion

        


        #region References
        /// <summary>
        /// Reference list with at least one entry by its lower multiplicity; the empty
        /// UpperMultiplicity string stands for no upper bound, as the display name "[1...inf]"
        /// shows. DestinationRef names the container definition that the referenced values point
        /// at.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfInitConfiguration")]
        [global::System.ComponentModel.DescriptionAttribute(@"Reference to the Init Controller Configuration.")]
        [global::System.ComponentModel.DefaultValueAttribute(@"")]
        [OriginAttribute(@"AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute(@"1")]
        [UpperMultiplicityAttribute(@"")]
        [DefinitionRefAttribute(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitControllerRef")]
        [global::System.ComponentModel.TypeConverterAttribute(typeof(global::System.ComponentModel.ExpandableObjectConverter))]
        [global::System.ComponentModel.DisplayNameAttribute("CanIfInitControllerRef [1...inf]")]
        [ParameterTypeAttribute(EnumParameterType.ReferenceParameterDef)]
        [PropertyTypeAttribute(EnumPropertyType.REFERENCE)]
        [DestinationRefAttribute(@"/AUTOSAR/EcucDefs/CanIf/CanIfInitConfiguration/CanIfInitControllerConfig", @"ECUC-PARAM-CONF-CONTAINER-DEF")]
        public CmnEcuConfigBaseServices.IParameters<string> CanIfInitControllerRef
        {
            get
            {
                // Returns the field built in _init; it is only assigned there and there is no
                // setter, so callers work on the wrapper this container holds.
                return _CanIfInitControllerRef;
            }
        }
        #endregion

        
        #region SubContainer
        /// <summary>
        /// Child containers with lower multiplicity 0 and no upper bound, so the list may be empty;
        /// Browsable(false) keeps them out of property grids, as it does for the class itself.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfInitHohConfig")]
        [global::System.ComponentModel.DescriptionAttribute("This container contains the references to the configuration setup of each underlying CAN Driver.")]
        [UUIDAttribute(@"DSECUC:59007da0-5b3c-4121-a8f7-41b383b230e9")]
        [ShortNameAttribute(@"CanIfInitHohConfig")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"")]
        [DefinitionRefAttribute(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig")]
        [global::System.ComponentModel.Browsable(false)]
        [PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
        public CmnEcuConfigBaseServices.IContainers<ICanIfInitHohConfig> CanIfInitHohConfig
        {
            get
            {
                // The list is handed out as IContainers of the interface type, so callers see
                // ICanIfInitHohConfig items and never the concrete class.
                return _CanIfInitHohConfig;
            }
        }
        [global::System.ComponentModel.CategoryAttribute("CanIfRxPduConfig")]
        [global::System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) of each receive CAN L-PDU.\r\n" +
                "\r\n                                The SHORT-NAME ofCanIfRxPduConfigcontainer itself represents the symolic name of Receive L-PDU.")]
        [UUIDAttribute(@"DSECUC:c24a0091-e29d-44d3-b152-02c003fdcd9d")]
        [ShortNameAttribute(@"CanIfRxPduConfig")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"")]
        [DefinitionRefAttribute(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig")]
        [global::System.ComponentModel.Browsable(false)]
        [PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
        public CmnEcuConfigBaseServices.IContainers<ICanIfRxPduConfig> CanIfRxPduConfig
        {
            get
            {
                return _CanIfRxPduConfig;
            }
        }
        /// <summary>
        /// Transmit counterpart of the receive list above, with the same 0-to-unbounded
        /// multiplicity and read-only exposure.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfTxPduConfig")]
        [global::System.ComponentModel.DescriptionAttribute("This container contains the configuration (parameters) of each transmit CAN L-PDU.\r\n" +
                "\r\n                                The SHORT-NAME ofCanIfTxPduConfigcontainer represents the symolic name of Transmit L-PDU.")]
        [UUIDAttribute(@"DSECUC:c87319f9-2248-4633-b0d1-fec4935a59c6")]
        [ShortNameAttribute(@"CanIfTxPduConfig")]
        [LowerMultiplicityAttribute(@"0")]
        [UpperMultiplicityAttribute(@"")]
        [DefinitionRefAttribute(@"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig")]
        [global::System.ComponentModel.Browsable(false)]
        [PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
        public CmnEcuConfigBaseServices.IContainers<ICanIfTxPduConfig> CanIfTxPduConfig
        {
            get
            {
                return _CanIfTxPduConfig;
            }
        }
        #endregion
        
        /// <summary>
        /// Creates every backing wrapper. Both constructors call it, and it has to run before any
        /// property is used, since each accessor dereferences its field without a null check. Each
        /// wrapper gets a name string that matches its property name and its entry in the property
        /// table.
        /// </summary>
        private void _init()
        {
            this._CanIfConfigSet = new Parameter<string>(this, "CanIfConfigSet");
            // Starting values come from SetValue after construction, giving the empty string and 0
            // that the DefaultValueAttribute entries declare.
            this._CanIfConfigSet.SetValue("");
            this._CanIfNumberOfCanRxPduIds = new Parameter<Int64>(this, "CanIfNumberOfCanRxPduIds");
            this._CanIfNumberOfCanRxPduIds.SetValue(0);
            this._CanIfNumberOfCanTXPduIds = new Parameter<Int64>(this, "CanIfNumberOfCanTXPduIds");
            this._CanIfNumberOfCanTXPduIds.SetValue(0);
            this._CanIfNumberOfDynamicCanTXPduIds = new Parameter<Int64>(this, "CanIfNumberOfDynamicCanTXPduIds");
            this._CanIfNumberOfDynamicCanTXPduIds.SetValue(0);
            // The reference and the three container lists get no starting value here; they begin
            // with whatever contents their wrappers are constructed with.
            this._CanIfInitControllerRef = new CmnEcuConfigBaseServices.Parameters<string>(this, "CanIfInitControllerRef", false);
            this._CanIfInitHohConfig = new CmnEcuConfigBaseServices.Containers<CanIfInitHohConfig, ICanIfInitHohConfig>(this, false);
            this._CanIfRxPduConfig = new CmnEcuConfigBaseServices.Containers<CanIfRxPduConfig, ICanIfRxPduConfig>(this, false);
            this._CanIfTxPduConfig = new CmnEcuConfigBaseServices.Containers<CanIfTxPduConfig, ICanIfTxPduConfig>(this, false);
        }
        /// <summary>
        /// Returns the shared static table, so every instance hands back the same array object and
        /// nothing in it depends on this instance.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        /// <summary>
        /// One entry per public member, in declaration order: four PARAMETER, one REFERENCE and
        /// three CONTAINER entries, each with a single definition path. The parameters are
        /// PARAMETER here although their PropertyTypeAttribute says DEFAULT. A member added to the
        /// class without an entry here will not appear in what GetPropertyInformation returns.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanIfConfigSet", EnumPropertyType.PARAMETER, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfConfigSet"}),
                new ContainerPropertyInformation("CanIfNumberOfCanRxPduIds", EnumPropertyType.PARAMETER, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfCanRxPduIds"}),
                new ContainerPropertyInformation("CanIfNumberOfCanTXPduIds", EnumPropertyType.PARAMETER, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfCanTXPduIds"}),
                new ContainerPropertyInformation("CanIfNumberOfDynamicCanTXPduIds", EnumPropertyType.PARAMETER, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfNumberOfDynamicCanTXPduIds"}),
                new ContainerPropertyInformation("CanIfInitControllerRef", EnumPropertyType.REFERENCE, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitControllerRef"}),
                new ContainerPropertyInformation("CanIfInitHohConfig", EnumPropertyType.CONTAINER, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig"}),
                new ContainerPropertyInformation("CanIfRxPduConfig", EnumPropertyType.CONTAINER, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfRxPduConfig"}),
                new ContainerPropertyInformation("CanIfTxPduConfig", EnumPropertyType.CONTAINER, new string[] {"/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfTxPduConfig"})};

        
        /// <summary>
        /// The call resolves to the SetName member reachable on the class, not back to this method,
        /// because an explicit interface member cannot be called by its simple name.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }
        
        /// <summary>
        /// Forwards the name check the same way and returns its result unchanged.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        
        /// <summary>
        /// Read-only through the interface; it returns the container's own DefinitionReference.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Both accessors forward to the container's Description, so a value set through the
        /// interface is the same one read through the class.
        /// </summary>
        string IModuleContainer.Description
        {
            get
            {
                return this.Description;
            }
            set
            {
                this.Description = value;
            }
        }
    }
#pragma warning restore
}
