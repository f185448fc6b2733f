#pragma warning disable CS0108 // disables "member hides inherited member; keyword new is required" warning

#nullable enable

using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_1_0
{

    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_1_0;

    [UUIDAttribute("DSECUC:4ad95b76-8b5b-446e-83f8-5e1f18ea6492")]
    [ShortNameAttribute("Tmc")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_VEOS/Tmc")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    [CategoryAttribute("Tmc")]
    [DescriptionAttribute("Module description of the torneTec Target Machine Configuration dealing with the specification of the runtime of adaptive platform target machines.")]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class Tmc : Module, ITmc, ITmc_TmcGeneral, ITmc_TmcNetworking
    {
        
        private Container<TmcGeneral> _TmcGeneral;

        private Containers<TmcNetworking, ITmcNetworking> _TmcNetworking;

        
        public Tmc(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "";
            this.DefinitionReference = "/torneTec_VEOS/Tmc";
            this.parameterDefinitionVersion = "3.1.0";
            this._TmcGeneral = new Container<TmcGeneral>(this);
            this._TmcNetworking = new Containers<TmcNetworking, ITmcNetworking>(this, false);
        }
        
        public override Type ImplementedInterface
        {
            get
            {
                return typeof(ITmc);
            }
        }
        
        [UUIDAttribute("DSECUC:cb49a428-9d6e-4355-8466-0d4626ca3d16")]
        [CategoryAttribute("TmcGeneral")]
        [DescriptionAttribute("Specifies the general hardware settings.")]
        [LowerMultiplicityAttribute("1")]
        [ShortNameAttribute("TmcGeneral")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcGeneral")]
        [PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
        [BrowsableAttribute(false)]
        public ITmcGeneral TmcGeneral
        {
            get
            {
                return this._TmcGeneral.Item;
            }
        }
        
        [UUIDAttribute("DSECUC:bc766e22-b19e-4a69-ae29-bc28dfe85974")]
        [CategoryAttribute("TmcNetworking")]
        [DescriptionAttribute("Specifies the network configuration of the target machine.")]
        [LowerMultiplicityAttribute("0")]
        [ShortNameAttribute("TmcNetworking")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_VEOS/Tmc/TmcNetworking")]
        [PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
        [BrowsableAttribute(false)]
        public IContainers<ITmcNetworking> TmcNetworking
        {
            get
            {
                return this._TmcNetworking;
            }
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
                {
                    new ContainerPropertyInformation("TmcGeneral", EnumPropertyType.CONTAINER, new string[] {
                                "/torneTec_VEOS/Tmc/TmcGeneral"}),
                    new ContainerPropertyInformation("TmcNetworking", EnumPropertyType.CONTAINER, new string[] {
                                "/torneTec_VEOS/Tmc/TmcNetworking"})
                };
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}
