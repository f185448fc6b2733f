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

    [UUIDAttribute("")]
    [ShortNameAttribute("SpiDev")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/SpiDev")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    [CategoryAttribute("SpiDev")]
    [DescriptionAttribute("")]
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    public class SpiDev : Module, ISpiDev, ISpiDev_SpiDevGeneral, ISpiDev_SpiDevConfig
    {
        
        private Container<SpiDevGeneral> _SpiDevGeneral;

        private Containers<SpiDevConfig, ISpiDevConfig> _SpiDevConfig;

        
        public SpiDev(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "";
            this.DefinitionReference = "/torneTec_Sim/SpiDev";
            this.parameterDefinitionVersion = "3.1.0";
            this._SpiDevGeneral = new Container<SpiDevGeneral>(this);
            this._SpiDevConfig = new Containers<SpiDevConfig, ISpiDevConfig>(this, false);
        }
        
        public override Type ImplementedInterface
        {
            get
            {
                return typeof(ISpiDev);
            }
        }
        
        [UUIDAttribute("")]
        [CategoryAttribute("SpiDevGeneral")]
        [DescriptionAttribute("")]
        [LowerMultiplicityAttribute("1")]
        [ShortNameAttribute("SpiDevGeneral")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevGeneral")]
        [PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
        [BrowsableAttribute(false)]
        public ISpiDevGeneral SpiDevGeneral
        {
            get
            {
                return this._SpiDevGeneral.Item;
            }
        }
        
        [UUIDAttribute("")]
        [CategoryAttribute("SpiDevConfig")]
        [DescriptionAttribute("Optional device configuration.")]
        [LowerMultiplicityAttribute("0")]
        [ShortNameAttribute("SpiDevConfig")]
        [UpperMultiplicityAttribute("")]
        [DefinitionRefAttribute("/torneTec_Sim/SpiDev/SpiDevConfig")]
        [PropertyTypeAttribute(EnumPropertyType.CONTAINER)]
        [BrowsableAttribute(false)]
        public IContainers<ISpiDevConfig> SpiDevConfig
        {
            get
            {
                return this._SpiDevConfig;
            }
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] 
                {
                    new ContainerPropertyInformation("SpiDevGeneral", EnumPropertyType.CONTAINER, new string[] {
                                "/torneTec_Sim/SpiDev/SpiDevGeneral"}),
                    new ContainerPropertyInformation("SpiDevConfig", EnumPropertyType.CONTAINER, new string[] {
                                "/torneTec_Sim/SpiDev/SpiDevConfig"})
                };
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}
