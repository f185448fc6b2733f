/*
 * Groups the receive and transmit hardware object settings for one CAN driver configuration set.
 * It holds a single string reference to the driver's configuration set, plus two child lists: one
 * of CanIfHrhConfig entries and one of CanIfHthConfig entries. The reference property reads and
 * writes through a private Parameter field, while the two list properties return Containers
 * objects that live as long as the instance. Both constructors call _init to create these fields
 * before use, and GetPropertyInformation describes the same three properties for code that walks
 * containers generically.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    /// <summary>
    ///This container contains the references to the configuration setup of each underlying CAN Driver.
    ///</summary>
    [global::System.ComponentModel.CategoryAttribute("CanIfInitHohConfig")]
    [global::System.ComponentModel.DescriptionAttribute("This container contains the references to the configuration setup of each underlying" +
        " CAN Driver.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:59007da0-5b3c-4121-a8f7-41b383b230e9")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfInitHohConfig")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [ContainerTypeAttribute(EnumContainerType.module_configuration_class)]
    public class CanIfInitHohConfig : ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanIfInitHohConfig, IModuleContainer
    {
        /// <summary>
        /// Backing store for CanIfRefConfigSet; unlike the software filter flag in CanIfHrhConfig,
        /// it gets no starting value in _init.
        /// </summary>
        private Parameter<string> _CanIfRefConfigSet;

        /// <summary>
        /// Holds the receive object entries; each stored item is a concrete CanIfHrhConfig, exposed
        /// outward as ICanIfHrhConfig.
        /// </summary>
        private Containers<CanIfHrhConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanIfHrhConfig> _CanIfHrhConfig;

        /// <summary>
        /// Same arrangement for transmit objects, with CanIfHthConfig stored and ICanIfHthConfig
        /// exposed.
        /// </summary>
        private Containers<CanIfHthConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanIfHthConfig> _CanIfHthConfig;

        public CanIfInitHohConfig()
        {
            this._init();
        }

        /// <summary>
        /// The base constructor attaches the instance to parent under name before _init creates the
        /// fields that take this as owner.
        /// </summary>
        public CanIfInitHohConfig(IContainerHome parent, string name) :
                base(parent, name)
        {
            this._init();
        }

        /// <summary>
        ///Selects the CAN Interface specific configuration setup. This type of external data structure shall contain the post build initialization data for the CAN Interface for all underlying CAN Drivers.
        ///</summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfInitHohConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Selects the CAN Interface specific configuration setup. This type of external data s" +
            "tructure shall contain the post build initialization data for the CAN Interface f" +
            "or all underlying CAN Drivers.")]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.OriginAttribute("AUTOSAR_ECUC")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfRefConfigSe" +
            "t")]
        [ParameterTypeAttribute(EnumParameterType.choice_reference)]
        [PropertyTypeAttribute(EnumPropertyType.reference)]
        [DestinationRefAttribute("/AUTOSAR/EcucDefs/Can/CanConfigSet", "ECUC-PARAM-CONF-CONTAINER-DEF")]
        public string CanIfRefConfigSet
        {
            get
            {
                // Returns the stored text; the DestinationRefAttribute path on the property is
                // metadata, and this getter does not check the value against it.
                return this._CanIfRefConfigSet.GetValue();
            }
            set
            {
                this._CanIfRefConfigSet.SetValue(value);
            }
        }
        
        
        /// <summary>
        ///This container contains configuration parameters for each hardware receive object (HRH).
        ///</summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfHrhConfig")]
        [global::System.ComponentModel.DescriptionAttribute("This container contains configuration parameters for each hardware receive object" +
            " (HRH).")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:fa5fa70b-ec95-4a9d-ae5f-a70158f590c0")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfHrhConfig")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhCon" +
            "fig")]
        [PropertyTypeAttribute(EnumPropertyType.container)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanIfHrhConfig> CanIfHrhConfig
        {
            get
            {
                // Returns the same list object each time, so adding HRH entries means calling into
                // this object rather than assigning a new list.
                return this._CanIfHrhConfig;
            }
        }
        
        
        /// <summary>
        ///This container contains parameters related to each HTH.
        ///</summary>
        [global::System.ComponentModel.CategoryAttribute("CanIfHthConfig")]
        [global::System.ComponentModel.DescriptionAttribute("This container contains parameters related to each HTH.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:e2c4eb01-74f0-4f09-b5d1-3303946f5359")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("CanIfHthConfig")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthCon" +
            "fig")]
        [PropertyTypeAttribute(EnumPropertyType.container)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanIfHthConfig> CanIfHthConfig
        {
            get
            {
                // Like the HRH list, this is the single object created in _init; there is no
                // setter to swap it.
                return this._CanIfHthConfig;
            }
        }

        /// <summary>
        /// Each constructor calls this before anything else uses the fields; without it, the three
        /// fields stay null and every property access throws NullReferenceException.
        /// </summary>
        private void _init()
        {
            this._CanIfRefConfigSet = new Parameter<string>(this, "CanIfRefConfigSet");
            // Both child lists receive this as owner and the same false argument, so HRH and HTH
            // entries are set up alike.
            this._CanIfHrhConfig = new Containers<CanIfHrhConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanIfHrhConfig>(this, false);
            this._CanIfHthConfig = new Containers<CanIfHthConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ICanIfHthConfig>(this, false);
        }
        
        /// <summary>
        /// Returns the shared static array, the same instance for every object of this class.
        /// </summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return CanIfInitHohConfig.propertyInformation;
        }

        /// <summary>
        /// Holds three entries, one per public property, in declaration order. Each entry's kind
        /// matches that property's PropertyTypeAttribute: one reference and two containers.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] { 
		        new ContainerPropertyInformation("CanIfRefConfigSet", EnumPropertyType.reference, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfRefConfigSet" })
                , new ContainerPropertyInformation("CanIfHrhConfig", EnumPropertyType.container, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHrhConfig" })
                , new ContainerPropertyInformation("CanIfHthConfig", EnumPropertyType.container, new string[] { "/torneTec_Sim/CanIf/CanIfInitConfiguration/CanIfInitHohConfig/CanIfHthConfig" })
            };

        /// <summary>
        /// Forwards to the class's own SetName; the explicit interface member is not reachable as
        /// this.SetName, so the call does not recurse.
        /// </summary>
        void IModuleContainer.SetName(string name)
        {
            this.SetName(name);
        }

        /// <summary>
        /// Passes name through and returns the class's own answer unchanged.
        /// </summary>
        bool IModuleContainer.CheckSetName(string name)
        {
            return this.CheckSetName(name);
        }
        
        string IModuleContainer.DefinitionReference
        {
            get
            {
                return this.DefinitionReference;
            }
        }

        /// <summary>
        /// Gets and sets pass straight to the class's Description, so the interface view and the
        /// class view share one value.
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
}
