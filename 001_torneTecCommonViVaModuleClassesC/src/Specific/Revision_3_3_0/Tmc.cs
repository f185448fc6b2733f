namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    
    
    ///<summary>
    ///ModuleDescription of the torneTec Target Machine Configuration.
    ///This module specifies the setting of adaptive platform target machines.
    ///</summary>
	[GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [UUIDAttribute("DSECUC:4ad95b76-8b5b-446e-83f8-5e1f18ea6492")]
    [ShortName("Tmc")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_VEOS/Tmc")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    [Category("Tmc")]
    [Description("Module description of the torneTec Target Machine Configuration dealing with the specification of the runtime of adaptive platform target machines.")]
    public class Tmc : torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ITmc, torneTec.CmnEcuConfigBaseServices.IModule, torneTec.CmnEcuConfigBaseServices.IContainerHome, torneTec.CmnEcuConfigBaseServices.IContainerSource, torneTec.CmnEcuConfigBaseServices.IModulePart, torneTec.CmnEcuConfigBaseServices.IApplyCancel, torneTec.CmnEcuConfigBaseServices.IUserAttributeProvider, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ITmc_TmcGeneral, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ITmc_TmcNetworking
    {

        private torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.TmcGeneral> _TmcGeneral;
        private torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.TmcNetworking, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ITmcNetworking> _TmcNetworking;

        public Tmc(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : 
                base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "";
            DefinitionReference = "/torneTec_VEOS/Tmc";
            parameterDefinitionVersion = "3.3.0";
            _TmcGeneral = new torneTec.CmnEcuConfigBaseServices.Container<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.TmcGeneral>(this);
            _TmcNetworking = new torneTec.CmnEcuConfigBaseServices.Containers<torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0.TmcNetworking, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ITmcNetworking>(this, false);
        }

        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ITmc);
            }
        }


        [Browsable(false)]
        [UUIDAttribute("DSECUC:cb49a428-9d6e-4355-8466-0d4626ca3d16")]
        [ShortName("TmcGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcGeneral")]
        [PropertyType(EnumPropertyType.Property)]
        [Category("TmcGeneral")]
        [Description("Specifies the general hardware settings.")]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ITmcGeneral TmcGeneral
        {
            get
            {
                return _TmcGeneral.Item;
            }
        }

        [Browsable(false)]
        [UUIDAttribute("DSECUC:bc766e22-b19e-4a69-ae29-bc28dfe85974")]
        [ShortName("TmcNetworking")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking")]
        [PropertyType(EnumPropertyType.Property)]
        [Category("TmcNetworking")]
        [Description("Specifies the network configuration of the target machine.")]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0.ITmcNetworking> TmcNetworking
        {
            get
            {
                return _TmcNetworking;
            }
        }

        public override IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        

        private static torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[] propertyInformation =
			new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation[]
			{
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("TmcGeneral", EnumPropertyType.Property, new string[] { "/torneTec_VEOS/Tmc/TmcGeneral" }),
				new torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation("TmcNetworking", EnumPropertyType.Property, new string[] { "/torneTec_VEOS/Tmc/TmcNetworking" })
			};
    }
}
