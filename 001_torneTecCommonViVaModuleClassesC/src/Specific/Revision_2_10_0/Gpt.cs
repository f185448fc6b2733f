namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.CodeDom;
    
    /// <summary>
    /// Configuration of the Gpt (General Purpose Timer) module.
    /// </summary>
    [GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("Gpt")]
    [DescriptionAttribute("Configuration of the Gpt (General Purpose Timer) module.")]
    [UUIDAttribute(@"DSECUC:061b27f2-c283-4a53-8637-3022c764a6a9")]
    [ShortNameAttribute(@"Gpt")]
    [LowerMultiplicityAttribute(@"0")]
    [UpperMultiplicityAttribute(@"1")]
    [DefinitionRefAttribute(@"/torneTec_Sim/Gpt")]
    [SupportedConfigVariantAttribute(@"VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute(@"VARIANT-PRE-COMPILE")]
    public class Gpt : Module, 
        torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IGpt
    {        
        public Gpt(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Gpt";
            this.DefinitionReference = "/torneTec_Sim/Gpt";
            parameterDefinitionVersion = "2.10.0";
            this._GptChannelConfigSet = new Container<GptChannelConfigSet>(this);
            this._GptConfigurationOfOptApiServices = new Container<GptConfigurationOfOptApiServices>(this);
            this._GptDriverConfiguration = new Container<GptDriverConfiguration>(this);
        }
        
        public override Type ImplementedInterface
        {
            get
            {
                return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IGpt);
            }
        }
        
        /// <summary>
        /// This container is the base of a Configuration Set which contains the configured GPT channels.
        /// 
        /// This way, different configuration sets can be defined for post-build process.
        /// </summary>
        [CategoryAttribute("GptChannelConfigSet")]
        [DescriptionAttribute("This container is the base of a Configuration Set which contains the configured GPT channels. This way, different configuration sets can be defined for post-build process.")]
        [UUIDAttribute(@"DSECUC:86f14e8a-e224-442d-9054-73150cbd754a")]
        [ShortNameAttribute(@"GptChannelConfigSet")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Gpt/GptChannelConfigSet")]
        [PropertyTypeAttribute(EnumPropertyType.ContainerWithReferences)]
        [BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IGptChannelConfigSet GptChannelConfigSet
        {
            get
            {
                return this._GptChannelConfigSet.Item;
            }
        }
        
        /// <summary>
        /// This container contains all configuration switches for configuring optional API services of the GPT driver.
        /// </summary>
        [CategoryAttribute("GptConfigurationOfOptApiServices")]
        [DescriptionAttribute("This container contains all configuration switches for configuring optional API services of the GPT driver.")]
        [UUIDAttribute(@"DSECUC:72c0e9f9-42a4-4e1c-9a7a-822a821f18b0")]
        [ShortNameAttribute(@"GptConfigurationOfOptApiServices")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices")]
        [PropertyTypeAttribute(EnumPropertyType.ContainerWithReferences)]
        [BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IGptConfigurationOfOptApiServices GptConfigurationOfOptApiServices
        {
            get
            {
                return this._GptConfigurationOfOptApiServices.Item;
            }
        }
        
        /// <summary>
        /// This container contains the module-wide configuration (parameters) of the GPT Driver
        /// </summary>
        [CategoryAttribute("GptDriverConfiguration")]
        [DescriptionAttribute("This container contains the module-wide configuration (parameters) of the GPT Driver")]
        [UUIDAttribute(@"DSECUC:64807a88-5825-4f67-bd54-2a8725018ff2")]
        [ShortNameAttribute(@"GptDriverConfiguration")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute(@"/torneTec_Sim/Gpt/GptDriverConfiguration")]
        [PropertyTypeAttribute(EnumPropertyType.ContainerWithReferences)]
        [BrowsableAttribute(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0.IGptDriverConfiguration GptDriverConfiguration
        {
            get
            {
                return this._GptDriverConfiguration.Item;
            }
        }
        
        private Container<GptChannelConfigSet> _GptChannelConfigSet;
        
        private Container<GptConfigurationOfOptApiServices> _GptConfigurationOfOptApiServices;
        
        private Container<GptDriverConfiguration> _GptDriverConfiguration;
        
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                                                                    new ContainerPropertyInformation("GptChannelConfigSet", EnumPropertyType.ContainerWithReferences, System.Linq.Enumerable.Repeat("/torneTec_Sim/Gpt/GptChannelConfigSet", 1)),
                                                                    new ContainerPropertyInformation("GptConfigurationOfOptApiServices", EnumPropertyType.ContainerWithReferences, System.Linq.Enumerable.Repeat("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices", 1)),
                                                                    new ContainerPropertyInformation("GptDriverConfiguration", EnumPropertyType.ContainerWithReferences, System.Linq.Enumerable.Repeat("/torneTec_Sim/Gpt/GptDriverConfiguration", 1))
                                                                    };
    }
}
