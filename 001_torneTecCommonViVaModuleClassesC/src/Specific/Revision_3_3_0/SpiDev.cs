namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    
    
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("")]
    [ShortName("SpiDev")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/SpiDev")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    [Category("SpiDev")]
    [Description("")]
    public class SpiDev : torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ISpiDev, torneTec.CmnEcuConfigBaseServices.IModule, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ISpiDev_SpiDevGeneral, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ISpiDev_SpiDevConfig
    {

        private torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.SpiDevGeneral> _SpiDevGeneral;
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.SpiDevConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ISpiDevConfig> _SpiDevConfig;

        public SpiDev(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : 
                base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "";
            DefinitionReference = "/torneTec_Sim/SpiDev";
            parameterDefinitionVersion = "3.3.0";
            _SpiDevGeneral = new torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.SpiDevGeneral>(this);
            _SpiDevConfig = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.SpiDevConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ISpiDevConfig>(this, false);
        }

        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ISpiDev);
            }
        }


        [Browsable(false)]
        [UUIDAttribute("")]
        [ShortName("SpiDevGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/SpiDev/SpiDevGeneral")]
        [PropertyType(EnumPropertyType.Property)]
        [Category("SpiDevGeneral")]
        [Description("")]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ISpiDevGeneral SpiDevGeneral
        {
            get
            {
                return _SpiDevGeneral.Item;
            }
        }

        [Browsable(false)]
        [UUIDAttribute("")]
        [ShortName("SpiDevConfig")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/SpiDev/SpiDevConfig")]
        [PropertyType(EnumPropertyType.Property)]
        [Category("SpiDevConfig")]
        [Description("Optional device configuration.")]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ISpiDevConfig> SpiDevConfig
        {
            get
            {
                return _SpiDevConfig;
            }
        }

        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
			{
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiDevGeneral", EnumPropertyType.Property, new string[] { "/torneTec_Sim/SpiDev/SpiDevGeneral" }),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("SpiDevConfig", EnumPropertyType.Property, new string[] { "/torneTec_Sim/SpiDev/SpiDevConfig" })
			};
    }
}
