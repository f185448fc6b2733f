/*
 * Describes the Eth module configuration as an object tree. The constructor sets the schema
 * namespaces, the definition paths and the parameter version. It then creates one Container for
 * each of the two child containers, EthConfigSet and EthGeneral. The EthConfigSet and EthGeneral
 * properties expose each child through its interface by reading that container's Item.
 * GetPropertyInformation returns a static table that names both children with their definition
 * paths. ImplementedInterface reports IEth as the interface this class stands for.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0 {
    
    
    /// <summary>
    /// Configuration of the Eth (Ethernet Driver) module.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("Eth")]
    [global::System.ComponentModel.DescriptionAttribute("Configuration of the Eth (Ethernet Driver) module.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:524cd497-75bb-41ac-a9ad-88fb3011c2fe")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortName("Eth")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Eth")]
    [global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariant("VARIANT-LINK-TIME")]
    [global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariant("VARIANT-POST-BUILD")]
    [global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Eth : global::torneTec.CmnEcuConfigBaseServices.Module, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEth, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEth_EthConfigSet, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEth_EthGeneral {
        
        /// <summary>
        /// Holds the single EthConfigSet child, whose property attributes give it a multiplicity of
        /// exactly one. The constructor creates it with this module as owner, so the field is not
        /// null once construction finishes.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Container<EthConfigSet> _EthConfigSet;
        
        /// <summary>
        /// Holds the single EthGeneral child. It is built the same way as _EthConfigSet and is also
        /// declared with a multiplicity of exactly one.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Container<EthGeneral> _EthGeneral;
        
        /// <summary>
        /// Sets the schema namespaces, the definition paths and the parameter definition version
        /// before the containers are created. DefinitionReference must match the DefinitionRef
        /// attribute on the class, "/torneTec_Sim/Eth". A mismatch would tie the module to a
        /// different definition than its metadata declares.
        /// </summary>
        public Eth(global::torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : 
                base(moduleManager) {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            // RefinedModuleDefinition holds the standard AUTOSAR definition path of Eth. It is
            // kept beside the module's own DefinitionReference, which the next line sets.
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Eth";
            this.DefinitionReference = "/torneTec_Sim/Eth";
            // The version string agrees with the Revision_3_1_0 namespace that holds this class
            // and its interfaces.
            this.parameterDefinitionVersion = "3.1.0";
            // The EthConfigSet and EthGeneral getters dereference these fields. Removing either
            // assignment would make the matching getter throw a NullReferenceException.
            this._EthConfigSet = new global::torneTec.CmnEcuConfigBaseServices.Container<EthConfigSet>(this);
            this._EthGeneral = new global::torneTec.CmnEcuConfigBaseServices.Container<EthGeneral>(this);
        }
        
        /// <summary>
        /// Reports IEth only, although the class also implements IEth_EthConfigSet and
        /// IEth_EthGeneral.
        /// </summary>
        public override global::System.Type ImplementedInterface {
            get {
                return typeof(global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEth);
            }
        }
        
        /// <summary>
        /// This container contains the configuration parameters and sub
        ///					containers of the AUTOSAR Eth module.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:3ebf9299-e296-47de-b02e-039dbc1eae55")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortName("EthConfigSet")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Eth/EthConfigSet")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.CategoryAttribute("EthConfigSet")]
        [global::System.ComponentModel.DescriptionAttribute("This container contains the configuration parameters and sub containers of the AUTOSAR Eth module.")]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEthConfigSet EthConfigSet {
            get {
                // Returns the held item typed as IEthConfigSet. The getter adds no check of its
                // own, so whatever Item yields is passed through unchanged.
                return this._EthConfigSet.Item;
            }
        }
        
        /// <summary>
        /// General configuration of Ethernet Driver module
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::torneTec.CmnEcuConfigBaseServices.UUID("DSECUC:b30ed603-577f-40c8-803c-574ad1671025")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortName("EthGeneral")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicity("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRef("/torneTec_Sim/Eth/EthGeneral")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyType(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.CategoryAttribute("EthGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("General configuration of Ethernet Driver module")]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0.IEthGeneral EthGeneral {
            get {
                // Follows the same pattern as EthConfigSet and passes the container's Item through
                // as IEthGeneral.
                return this._EthGeneral.Item;
            }
        }
        
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            // Returns the static array itself, so every Eth instance hands out the same array
            // object.
            return propertyInformation;
        }
        
        /// <summary>
        /// Container properties information.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthConfigSet", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Eth/EthConfigSet"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("EthGeneral", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Eth/EthGeneral"})};
    }
}
