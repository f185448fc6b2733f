/*
 * Models the container that groups the CAN interface's hardware-object settings. It holds one
 * string reference to a CAN driver configuration set and two child collections, one of
 * CanIfHrhConfig entries and one of CanIfHthConfig entries. The public properties only delegate to
 * a Parameter<string> and two Containers objects built by _init, which both constructors call. The
 * static propertyInformation table describes these three items in declaration order, and
 * GetPropertyInformation returns it.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System.CodeDom;
    using torneTec.CmnEcuConfigBaseServices;
    
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    
    
    /// <summary>
    /// This container contains the references to the configuration setup of each underlying CAN Driver.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("CanIfInitHohConfig")]
    [DescriptionAttribute("This container contains the references to the configuration setup of each underlying CAN Dr" +
        "iver.")]
    [UUIDAttribute("DSECUC:59007da0-5b3c-4121-a8f7-41b383b230e9")]
    [ShortNameAttribute("CanIfInitHohConfig")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig")]
    [BrowsableAttribute(false)]
    [ContainerTypeAttribute(EnumContainerType.NONE)]
    public class CanIfInitHohConfig : ContainerBase, ICanIfInitHohConfig, IModuleContainer, IContainerHome, IContainerSource, IModulePart, IApplyCancel, IUserAttributeProvider
    {
        
        /// <summary>
        /// The only parameter of this container. Unlike CanIfSoftwareFilterHrh in the receive
        /// entries, _init gives it no starting value.
        /// </summary>
        private Parameter<string> _CanIfRefConfigSet;
        
        /// <summary>
        /// Collection of CanIfHrhConfig children. Each child in turn owns its own parameters and
        /// range collection.
        /// </summary>
        private Containers<CanIfHrhConfig, ICanIfHrhConfig> _CanIfHrhConfig;
        
        /// <summary>
        /// Collection of CanIfHthConfig children, built the same way as the receive collection.
        /// </summary>
        private Containers<CanIfHthConfig, ICanIfHthConfig> _CanIfHthConfig;
        
        /// <summary>
        /// The standard constructor.
        /// </summary>
        public CanIfInitHohConfig()
        {
            // Creates the parameter and both collections, so the properties never meet a null
            // backing field.
            this._init();
        }
        
        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="parent">Parent of the container.</param>
        /// <param name="name">Name of the container.</param>
        public CanIfInitHohConfig(IContainerHome parent, string name) : 
                base(parent, name)
        {
            // The base constructor gets parent and name before _init builds the children with this
            // instance as their owner.
            this._init();
        }
        
        /// <summary>
        /// Selects the CAN Interface specific configuration setup. This type of external data stru
        /// cture shall contain the post build initialization data for the CAN Interface for all 
        /// underlying CAN Drivers.
        /// </summary>
        [CategoryAttribute("CanIfInitHohConfig")]
        [DescriptionAttribute("Selects the CAN Interface specific configuration setup. This type of external data stru" +
            "cture shall contain the post build initialization data for the CAN Interface for all" +
            " underlying CAN Drivers.")]
        [DefaultValueAttribute("")]
        [OriginAttribute("AUTOSAR_ECUC")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfRefConfigSet")]
        [ParameterTypeAttribute(EnumParameterType.REFERENCE_DEF)]
        [PropertyTypeAttribute(EnumPropertyType.parameterRef)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanConfigSet", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfRefConfigSet
        {
            get
            {
                // Returns the stored string. The DestinationRefAttribute names a CanConfigSet
                // container as the target, but the getter does no lookup.
                return this._CanIfRefConfigSet.GetValue();
            }
            set
            {
                this._CanIfRefConfigSet.SetValue(value);
            }
        }
        
        /// <summary>
        /// This container contains configuration parameters for each hardware receive object (HRH)
        /// .
        /// </summary>
        [CategoryAttribute("CanIfHrhConfig")]
        [DescriptionAttribute("This container contains configuration parameters for each hardware receive object (HRH)" +
            ".")]
        [UUIDAttribute("DSECUC:fa5fa70b-ec95-4a9d-ae5f-a70158f590c0")]
        [ShortNameAttribute("CanIfHrhConfig")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig")]
        [PropertyTypeAttribute(EnumPropertyType.container)]
        [BrowsableAttribute(false)]
        public IContainers<ICanIfHrhConfig> CanIfHrhConfig
        {
            get
            {
                // Returns the same collection object for the instance's lifetime, since the field
                // is assigned only in _init.
                return this._CanIfHrhConfig;
            }
        }
        
        /// <summary>
        /// This container contains parameters related to each HTH.
        /// </summary>
        [CategoryAttribute("CanIfHthConfig")]
        [DescriptionAttribute("This container contains parameters related to each HTH.")]
        [UUIDAttribute("DSECUC:e2c4eb01-74f0-4f09-b5d1-3303946f5359")]
        [ShortNameAttribute("CanIfHthConfig")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig")]
        [PropertyTypeAttribute(EnumPropertyType.container)]
        [BrowsableAttribute(false)]
        public IContainers<ICanIfHthConfig> CanIfHthConfig
        {
            get
            {
                // Typed as IContainers<ICanIfHthConfig>, so the concrete CanIfHthConfig class
                // stays behind its interface.
                return this._CanIfHthConfig;
            }
        }
        
        /// <summary>
        /// Return information about all configuration items.
        /// </summary>
        /// <returns>Information about container properties.</returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // Returns the shared static array, not a copy, so all instances expose identical
            // entries.
            return propertyInformation;
        }
        
        /// <summary>
        /// Creates the parameters and sub-containers.
        /// </summary>
        private void _init()
        {
            // The name passed here matches the property name and its propertyInformation entry.
            this._CanIfRefConfigSet = new Parameter<string>(this, "CanIfRefConfigSet");
            // Both collections take this container as owner and the same false flag; no entries
            // are created here.
            this._CanIfHrhConfig = new Containers<CanIfHrhConfig, ICanIfHrhConfig>(this, false);
            this._CanIfHthConfig = new Containers<CanIfHthConfig, ICanIfHthConfig>(this, false);
        }
        
        /// <summary>
        /// Built once per type. Each entry gives an item's name, its kind (parameter reference or
        /// container) and its definition path, which equals the path in that property's
        /// DefinitionRefAttribute.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("CanIfRefConfigSet", EnumPropertyType.parameterRef, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfRefConfigSet"}),
                new ContainerPropertyInformation("CanIfHrhConfig", EnumPropertyType.container, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig"}),
                new ContainerPropertyInformation("CanIfHthConfig", EnumPropertyType.container, new string[] {
                            "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig"})};

        #region Non-Browsable properties
         
        /// <summary>
        /// Forwards to base.SetName unchanged; reachable only when the object is used as an
        /// IModuleContainer.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            base.SetName(name);
        }

        /// <summary>
        /// Returns base.CheckSetName's answer as is; this container adds no naming rule.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return base.CheckSetName(name);
        }

        /// <summary>
        /// Read-only view of base.DefinitionReference through the interface.
        /// </summary>
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return base.DefinitionReference;
            }
        }
        
        /// <summary>
        /// Both get and set pass straight through to base.Description.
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
        
        #endregion Non-Browsable properties
    }
}
