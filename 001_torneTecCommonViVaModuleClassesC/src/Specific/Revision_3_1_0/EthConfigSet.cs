/*
 * Models the EthConfigSet container of the Eth module, whose one kind of child is a collection of
 * EthCtrlConfig entries. Either constructor calls _init, which creates that collection with this
 * container as owner. The EthCtrlConfig property hands the collection out typed as IContainers of
 * IEthCtrlConfig. GetPropertyInformation returns a static one-entry table naming EthCtrlConfig and
 * its definition path. The explicit IModuleContainer members pass name and description calls
 * straight to the inherited members.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0 {
    
    
    /// <summary>
    /// This container contains the configuration parameters and sub
    ///					containers of the AUTOSAR Eth module.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.BrowsableAttribute(false)]
    [global::torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:3ebf9299-e296-47de-b02e-039dbc1eae55")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortName("EthConfigSet")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Eth/EthConfigSet")]
    [global::torneTec.CmnEcuConfigBaseServices.ContainerType(global::torneTec.CmnEcuConfigBaseServices.EnumContainerType.PARAM_CONF_CONTAINER_DEF)]
    [global::System.ComponentModel.CategoryAttribute("EthConfigSet")]
    [global::System.ComponentModel.DescriptionAttribute("This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.")]
    public class EthConfigSet : global::torneTec.CmnEcuConfigBaseServices.ContainerBase, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEthConfigSet {
        
        /// <summary>
        /// Shared by all instances. Its single entry pairs the EthCtrlConfig name with the same
        /// definition path as that property's DefinitionRef attribute.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthCtrlConfig", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig"})};
        
        /// <summary>
        /// Collection of controller configurations, which the property attributes give a lower
        /// multiplicity of one.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Containers<EthCtrlConfig, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEthCtrlConfig> _EthCtrlConfig;
        
        /// <summary>
        /// Creates the container without a parent or name. It still runs _init, so EthCtrlConfig is
        /// not null after construction.
        /// </summary>
        public EthConfigSet() {
            this._init();
        }
        
        /// <summary>
        /// Hands parent and name to the base class first, then runs _init as the parameterless
        /// constructor does.
        /// </summary>
        public EthConfigSet(global::torneTec.CmnEcuConfigBaseServices.IContainerHome parent, string name) : 
                base(parent, name) {
            this._init();
        }
        
        /// <summary>
        /// Configuration of the individual controller
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:18f7f001-c62b-44da-bb3c-36f8040abb0e")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortName("EthCtrlConfig")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Eth/EthConfigSet/EthCtrlConfig")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.CategoryAttribute("EthCtrlConfig")]
        [global::System.ComponentModel.DescriptionAttribute("Configuration of the individual controller")]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEthCtrlConfig> EthCtrlConfig {
            get {
                // Returns the stored collection object itself, not a copy, so callers get the same
                // instance on each read.
                return this._EthCtrlConfig;
            }
        }
        
        private void _init() {
            // Creates the collection with this container as owner. A second _init call would
            // replace it with a new, separate collection.
            this._EthCtrlConfig = new global::torneTec.CmnEcuConfigBaseServices.Containers<EthCtrlConfig, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEthCtrlConfig>(this, false);
        }
        
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        void global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.SetName(string name) {
            // Explicit interface members cannot be reached through this without a cast. This call
            // therefore binds to the inherited SetName and does not recurse.
            this.SetName(name);
        }
        
        bool global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.CheckSetName(string name) {
            // Returns the result of the inherited check unchanged.
            return this.CheckSetName(name);
        }
        
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.DefinitionReference {
            get {
                // Forwards to the inherited DefinitionReference, which nothing in this class sets.
                return this.DefinitionReference;
            }
        }
        
        string global::torneTec.CmnEcuConfigBaseServices.IModuleContainer.Description {
            get {
                return this.Description;
            }
            // Writes straight through to the inherited Description, with no check on the value.
            set {
                this.Description = value;
            }
        }
    }
}
