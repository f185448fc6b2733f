using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces;
using torneTec.Common.ViVaModuleInterfaces;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_3_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_3_0
{
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Gpt")]
    [DescriptionAttribute("Configuration of the Gpt (General Purpose Timer) module.")]
    [UUIDAttribute("DSECUC:061b27f2-c283-4a53-8637-3022c764a6a9")]
    [ShortNameAttribute("Gpt")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Gpt")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Gpt : Module, IGpt
    {
        public Gpt(ModuleManager moduleManager) : base(moduleManager)
        {
            base.NamespaceURI = @"http://autosar.org/schema/r4.0";
            base.SchemaInstanceNamespace = @"http://www.w3.org/2001/XMLSchema-instance";
            base.RefinedModuleDefinition = @"/AUTOSAR/EcucDefs/Gpt";
            base.DefinitionReference = "/torneTec_Sim/Gpt";
            parameterDefinitionVersion = @"3.3.0";
            _GptChannelConfigSet = new Container<GptChannelConfigSet>(this);
            _GptConfigurationOfOptApiServices = new Container<GptConfigurationOfOptApiServices>(this);
            _GptDriverConfiguration = new Container<GptDriverConfiguration>(this);
        }
        
        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(IGpt);
            }
        }
    
    
        #region GptChannelConfigSet
        
        private Container<GptChannelConfigSet> _GptChannelConfigSet;
        /// <summary>
        /// This container is the base of a Configuration Set which contains the
        /// configured GPT channels.
        /// This way, different configuration sets can be defined for post-build
        /// process.
        /// </summary>
        [Category("GptChannelConfigSet"), DescriptionAttribute("This container is the base of a Configuration Set which contains the configured GPT channels. This way, different configuration sets can be defined for post-build process."), UUIDAttribute("DSECUC:86f14e8a-e224-442d-9054-73150cbd754a"), ShortNameAttribute("GptChannelConfigSet"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet"), PropertyTypeAttribute(EnumPropertyType.FROZEN), BrowsableAttribute(false)]
        public IGptChannelConfigSet GptChannelConfigSet
        {
            get
            {
                return _GptChannelConfigSet.Item;
            }
        }
        #endregion
        
        #region GptConfigurationOfOptApiServices
        
        private Container<GptConfigurationOfOptApiServices> _GptConfigurationOfOptApiServices;
        /// <summary>
        /// This container contains all configuration switches for configuring optional
        /// API services of the GPT driver.
        /// </summary>
        [Category("GptConfigurationOfOptApiServices"), DescriptionAttribute("This container contains all configuration switches for configuring optional API services of the GPT driver."), UUIDAttribute("DSECUC:72c0e9f9-42a4-4e1c-9a7a-822a821f18b0"), ShortNameAttribute("GptConfigurationOfOptApiServices"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices"), PropertyTypeAttribute(EnumPropertyType.FROZEN), BrowsableAttribute(false)]
        public IGptConfigurationOfOptApiServices GptConfigurationOfOptApiServices
        {
            get
            {
                return _GptConfigurationOfOptApiServices.Item;
            }
        }
        #endregion
        
        #region GptDriverConfiguration
        
        private Container<GptDriverConfiguration> _GptDriverConfiguration;
        /// <summary>
        /// This container contains the module-wide configuration (parameters) of the
        /// GPT Driver
        /// </summary>
        [Category("GptDriverConfiguration"), DescriptionAttribute("This container contains the module-wide configuration (parameters) of the GPT Driver"), UUIDAttribute("DSECUC:64807a88-5825-4f67-bd54-2a8725018ff2"), ShortNameAttribute("GptDriverConfiguration"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration"), PropertyTypeAttribute(EnumPropertyType.FROZEN), BrowsableAttribute(false)]
        public IGptDriverConfiguration GptDriverConfiguration
        {
            get
            {
                return _GptDriverConfiguration.Item;
            }
        }
        #endregion
        
        /// <summary>
        /// Get ContainerPropertyInformation for the container.
        /// </summary>
        /// <returns>Enumberable of ContainerPropertyInformation.</returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    
        private static ContainerPropertyInformation[] propertyInformation = 
            new ContainerPropertyInformation[]
            {
                new ContainerPropertyInformation("GptChannelConfigSet", EnumPropertyType.FROZEN, 
                    new string[]
                    {
                        "/torneTec_Sim/Gpt/GptChannelConfigSet",
                    }
                ),
                new ContainerPropertyInformation("GptConfigurationOfOptApiServices", EnumPropertyType.FROZEN, 
                    new string[]
                    {
                        "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices",
                    }
                ),
                new ContainerPropertyInformation("GptDriverConfiguration", EnumPropertyType.FROZEN, 
                    new string[]
                    {
                        "/torneTec_Sim/Gpt/GptDriverConfiguration",
                    }
                ),
            };
    }
}
