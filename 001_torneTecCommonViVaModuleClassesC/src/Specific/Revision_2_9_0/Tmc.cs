namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0
{
    using System;
    
    
    /// <summary>
    /// Module description of the torneTec Target Machine Configuration dealing with the specification of the runtime of adaptive platform target machines.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("Tmc")]
    [System.ComponentModel.DescriptionAttribute("Module description of the torneTec Target Machine Configuration dealing with the speci" +
        "fication of the runtime of adaptive platform target machines.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:4ad95b76-8b5b-446e-83f8-5e1f18ea6492")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Tmc")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Tmc : torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ITmc {
        private torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.TmcGeneral>
            _TmcGeneral;
        
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.TmcNetworking, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ITmcNetworking>
            _TmcNetworking;
        
        /// <summary>
        /// Default constructor. Used internally by the ModuleManager. 
        /// </summary>
        /// <param name="moduleManager">ModuleManager.</param>
        public Tmc(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : 
                base(moduleManager) {
            base.NamespaceURI = @"http://autosar.org/schema/r4.0";
            base.SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
            base.RefinedModuleDefinition = @"";
            base.DefinitionReference = @"/torneTec_VEOS/Tmc";
            parameterDefinitionVersion = @"2.9.0";
            _TmcGeneral = new torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.TmcGeneral>(this);
            _TmcNetworking = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_9_0.TmcNetworking, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ITmcNetworking>(this, false);
        }
        
        /// <summary>
        /// Every container must specify an interface, which ist implemented by the container.
        /// </summary>
        public override System.Type ImplementedInterface {
            get {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ITmc);
            }
        }
        
        /// <summary>
        /// Specifies the general hardware settings.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("TmcGeneral")]
        [System.ComponentModel.DescriptionAttribute("Specifies the general hardware settings.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cb49a428-9d6e-4355-8466-0d4626ca3d16")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("TmcGeneral")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.provides)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ITmcGeneral TmcGeneral {
            get {
                return _TmcGeneral.Item;
            }
        }
        
        /// <summary>
        /// Specifies the network configuration of the target machine.
        /// </summary>
        [System.ComponentModel.CategoryAttribute("TmcNetworking")]
        [System.ComponentModel.DescriptionAttribute("Specifies the network configuration of the target machine.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:bc766e22-b19e-4a69-ae29-bc28dfe85974")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("TmcNetworking")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.provides)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_9_0.ITmcNetworking> TmcNetworking {
            get {
                return _TmcNetworking;
            }
        }
        
        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] {
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                        "TmcGeneral",
                        torneTec.CmnEcuConfigBaseServices.EnumPropertyType.provides,
                        new string[] {
                                "/torneTec_VEOS/Tmc/TmcGeneral"}),
                new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation(
                        "TmcNetworking",
                        torneTec.CmnEcuConfigBaseServices.EnumPropertyType.provides,
                        new string[] {
                                "/torneTec_VEOS/Tmc/TmcNetworking"})};
    }
}
