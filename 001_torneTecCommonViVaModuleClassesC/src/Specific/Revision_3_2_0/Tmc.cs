/*
 * Defines the Tmc configuration module with the same structure as SpiDev, but it supports only the
 * pre-compile variant and allows at most one module instance. Its constructor sets the schema
 * namespaces, definition reference and version, then creates a single-item Container for
 * TmcGeneral and a Containers collection for TmcNetworking, both owned by the module. The two
 * public properties expose these through ITmcGeneral and IContainers of ITmcNetworking, and
 * GetPropertyInformation returns a static table describing both.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    /// <summary>
    /// Module description of the torneTec Target Machine Configuration dealing with the specification 
    /// of the runtime of adaptive platform target machines.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("Tmc")]
    [global::System.ComponentModel.DescriptionAttribute("Module description of the torneTec Target Machine Configuration dealing with the sp" +
        "ecification of the runtime of adaptive platform target machines.")]
    [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:4ad95b76-8b5b-446e-83f8-5e1f18ea6492")]
    [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Tmc")]
    [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc")]
    [global::torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Tmc : global::torneTec.CmnEcuConfigBaseServices.Module, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ITmc, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ITmc_TmcGeneral, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ITmc_TmcNetworking
    {
        
        /// <summary>
        /// Holds the required TmcGeneral child; the TmcGeneral property returns its Item as
        /// ITmcGeneral.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.TmcGeneral> _TmcGeneral;
        
        /// <summary>
        /// TmcNetworking is declared [0,1], yet it is held in a Containers collection like
        /// SpiDevConfig; nothing in this class limits the count to one.
        /// </summary>
        private global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.TmcNetworking, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ITmcNetworking> _TmcNetworking;
        
        /// <summary>
        /// The definition reference uses the /torneTec_VEOS root, not the /torneTec_Sim root used
        /// by SpiDev. Property paths in this class must share the same root.
        /// </summary>
        public Tmc(global::torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : 
                base(moduleManager)
        {
            // Uses the same AUTOSAR 4.0 and XML Schema instance namespaces as SpiDev.
            base.NamespaceURI = "http://autosar.org/schema/r4.0";
            base.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            base.RefinedModuleDefinition = "";
            base.DefinitionReference = "/torneTec_VEOS/Tmc";
            // Version 3.2.0, matching the Revision_3_2_0 namespace.
            this.parameterDefinitionVersion = "3.2.0";
            // The children are created after the base fields are set, each with this module as
            // owner; both properties below read these fields without a null check.
            _TmcGeneral = new global::torneTec.CmnEcuConfigBaseServices.Container<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.TmcGeneral>(this);
            // The false flag is passed to Containers exactly as SpiDev passes it for its
            // SpiDevConfig collection.
            _TmcNetworking = new global::torneTec.CmnEcuConfigBaseServices.Containers<global::torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0.TmcNetworking, global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ITmcNetworking>(this, false);
        }
        
        public override global::System.Type ImplementedInterface
        {
            get
            {
                // Reports only ITmc, not ITmc_TmcGeneral or ITmc_TmcNetworking, which the class
                // also implements.
                return typeof(global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ITmc);
            }
        }
        
        /// <summary>
        /// Specifies the general hardware settings. <br/>
        /// Objektart: ECUC-PARAM-CONF-CONTAINER-DEF <br/>
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("TmcGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("Specifies the general hardware settings.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cb49a428-9d6e-4355-8466-0d4626ca3d16")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("TmcGeneral")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ITmcGeneral TmcGeneral  //[1,1]
        {
            get
            {
                // No check here; the result is whatever the Container wrapper holds, typed as
                // ITmcGeneral.
                return _TmcGeneral.Item;
            }
        }
        
        /// <summary>
        /// Specifies the network configuration of the target machine. <br/>
        /// Objektart: ECUC-PARAM-CONF-CONTAINER-DEF <br/>
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("TmcNetworking")]
        [global::System.ComponentModel.DescriptionAttribute("Specifies the network configuration of the target machine.")]
        [global::torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:bc766e22-b19e-4a69-ae29-bc28dfe85974")]
        [global::torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("TmcNetworking")]
        [global::torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [global::torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [global::torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking")]
        [global::torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0.ITmcNetworking> TmcNetworking  //[0,1]
        {
            get
            {
                // Returns the same collection instance on every call, not a copy, so callers share
                // the module's child list; an empty collection fits lower multiplicity 0.
                return _TmcNetworking;
            }
        }
        
        /// <summary>
        /// This static table is shared by all instances. Names and paths must match the public
        /// properties and their DefinitionRef attributes, all under /torneTec_VEOS/Tmc.
        /// </summary>
        private static global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("TmcGeneral", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new[] {
                            "/torneTec_VEOS/Tmc/TmcGeneral"}),
                new global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("TmcNetworking", global::torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new[] {
                            "/torneTec_VEOS/Tmc/TmcNetworking"})};
        
        /// <summary>
        /// Returns a description of all properties supported by the class.
        /// </summary>
        /// <returns>A collection providing the description of all properties supported by the class.</returns>
        public override global::System.Collections.Generic.IEnumerable<global::torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            // Hands back the static array itself, the same for every Tmc instance.
            return propertyInformation;
        }
    }
}
