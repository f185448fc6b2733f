namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    /// <summary>
    /// Module description of the torneTec Target Machine Configuration dealing with the specification of the
    /// runtime of adaptive platform target machines.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [DescriptionAttribute("Module description of the torneTec Target Machine Configuration dealing with the specification of the" +
        " runtime of adaptive platform target machines.")]
    [CategoryAttribute("Tmc")]
    [UUIDAttribute("DSECUC:4ad95b76-8b5b-446e-83f8-5e1f18ea6492")]
    [DefinitionRefAttribute("/torneTec_VEOS/Tmc")]
    [ShortNameAttribute("Tmc")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Tmc : Module, ITmc
    {
        
        private Container<TmcGeneral> _TmcGeneral;
        
        private Containers<TmcNetworking, ITmcNetworking> _TmcNetworking;
        
        public Tmc(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "";
            DefinitionReference = "/torneTec_VEOS/Tmc";
            parameterDefinitionVersion = "2.7.0";
            _TmcGeneral = new Container<TmcGeneral>(this);
            _TmcNetworking = new Containers<TmcNetworking, ITmcNetworking>(this, false);
        }
        
        public override Type ImplementedInterface
        {
            get
            {
                return typeof(ITmc);
            }
        }
        
        [UUIDAttribute("DSECUC:cb49a428-9d6e-4355-8466-0d4626ca3d16")]
        [DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral")]
        [ShortNameAttribute("TmcGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [PropertyType(EnumPropertyType.Container)]
        [DescriptionAttribute("Specifies the general hardware settings.")]
        [CategoryAttribute("TmcGeneral")]
        [BrowsableAttribute(false)]
        public ITmcGeneral TmcGeneral
        {
            get
            {
                return _TmcGeneral.Item;
            }
        }
        
        [UUIDAttribute("DSECUC:bc766e22-b19e-4a69-ae29-bc28dfe85974")]
        [DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking")]
        [ShortNameAttribute("TmcNetworking")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [PropertyType(EnumPropertyType.Container)]
        [DescriptionAttribute("Specifies the network configuration of the target machine.")]
        [CategoryAttribute("TmcNetworking")]
        [BrowsableAttribute(false)]
        public IContainers<ITmcNetworking> TmcNetworking
        {
            get
            {
                return _TmcNetworking;
            }
        }
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("TmcGeneral", EnumPropertyType.Container, new string[] {
                            "/torneTec_VEOS/Tmc/TmcGeneral"}),
                new ContainerPropertyInformation("TmcNetworking", EnumPropertyType.Container, new string[] {
                            "/torneTec_VEOS/Tmc/TmcNetworking"})};
    }
}
