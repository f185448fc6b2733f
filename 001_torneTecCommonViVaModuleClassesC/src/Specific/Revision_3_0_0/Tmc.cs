namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [System.ComponentModel.CategoryAttribute("Tmc")]
    [System.ComponentModel.DescriptionAttribute("Module description of the torneTec Target Machine Configuration dealing with the specification of the runtime of adaptive platform target machines.")]
    [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:4ad95b76-8b5b-446e-83f8-5e1f18ea6492")]
    [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("Tmc")]
    [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
    [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
    [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc")]
    [torneTec.CmnEcuConfigBaseServices.SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Tmc :
             torneTec.CmnEcuConfigBaseServices.Module,
             global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ITmc,
             global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ITmc_TmcGeneral,
             global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ITmc_TmcNetworking
    {
        private torneTec.CmnEcuConfigBaseServices.Container<TmcGeneral> _TmcGeneral;
        private torneTec.CmnEcuConfigBaseServices.Containers<TmcNetworking, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ITmcNetworking> _TmcNetworking;
        public Tmc(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "";
            DefinitionReference = "/torneTec_VEOS/Tmc";
            parameterDefinitionVersion = "3.0.0";
            this._TmcGeneral = new torneTec.CmnEcuConfigBaseServices.Container<TmcGeneral>(this);
            this._TmcNetworking = new torneTec.CmnEcuConfigBaseServices.Containers<TmcNetworking, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ITmcNetworking>(this, false);
        }

        public override System.Type ImplementedInterface { get { return typeof(global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ITmc); } }

        [System.ComponentModel.CategoryAttribute("TmcGeneral")]
        [System.ComponentModel.DescriptionAttribute("Specifies the general hardware settings.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:cb49a428-9d6e-4355-8466-0d4626ca3d16")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("TmcGeneral")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public  global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ITmcGeneral TmcGeneral
        {
            get { return this._TmcGeneral.Item; }
        }

        [System.ComponentModel.CategoryAttribute("TmcNetworking")]
        [System.ComponentModel.DescriptionAttribute("Specifies the network configuration of the target machine.")]
        [torneTec.CmnEcuConfigBaseServices.UUIDAttribute("DSECUC:bc766e22-b19e-4a69-ae29-bc28dfe85974")]
        [torneTec.CmnEcuConfigBaseServices.ShortNameAttribute("TmcNetworking")]
        [torneTec.CmnEcuConfigBaseServices.LowerMultiplicityAttribute("0")]
        [torneTec.CmnEcuConfigBaseServices.UpperMultiplicityAttribute("1")]
        [torneTec.CmnEcuConfigBaseServices.DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking")]
        [torneTec.CmnEcuConfigBaseServices.PropertyTypeAttribute(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<global::torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.ITmcNetworking> TmcNetworking
        {
            get { return this._TmcNetworking; }  
        }

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return Tmc.propertyInformation;
        }

        static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation = {
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("TmcGeneral", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[]{
                "/torneTec_VEOS/Tmc/TmcGeneral"}),
            new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("TmcNetworking", torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container, new string[]{
                "/torneTec_VEOS/Tmc/TmcNetworking"})
        };
    }
}
