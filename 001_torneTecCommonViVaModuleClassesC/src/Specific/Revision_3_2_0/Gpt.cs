namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_2_0
{
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_2_0;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    /// <summary>
    ///Configuration of the Gpt (General Purpose Timer) module.
    ///</summary>
    [UUID("DSECUC:061b27f2-c283-4a53-8637-3022c764a6a9")]
    [ShortName("Gpt")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Gpt")]
    [Category("Gpt")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Description("Configuration of the Gpt (General Purpose Timer) module.")]
    public class Gpt : Module, IGpt, IGpt_GptChannelConfigSet, IGpt_GptConfigurationOfOptApiServices, IGpt_GptDriverConfiguration
    {
        private Container<GptChannelConfigSet> _GptChannelConfigSet;
        
        private Container<GptConfigurationOfOptApiServices> _GptConfigurationOfOptApiServices;
        
        private Container<GptDriverConfiguration> _GptDriverConfiguration;

        /// <summary>
        ///Constructor.
        ///</summary>
        public Gpt(ModuleManager moduleManager) : 
                base(moduleManager) {
            base.NamespaceURI = "http://autosar.org/schema/r4.0";
            base.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            base.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Gpt";
            base.DefinitionReference = "/torneTec_Sim/Gpt";
            parameterDefinitionVersion = "3.2.0";
            _GptChannelConfigSet = new Container<GptChannelConfigSet>(this);
            _GptConfigurationOfOptApiServices = new Container<GptConfigurationOfOptApiServices>(this);
            _GptDriverConfiguration = new Container<GptDriverConfiguration>(this);
        }
        
        /// <summary>
        ///Gets the implemented interface.
        ///</summary>
        public override System.Type ImplementedInterface {
            get {
                return typeof(IGpt);
            }
        }
        
        /// <summary>
        ///This container is the base of a Configuration Set which contains the configured GPT channels. This way, different configuration sets can be defined for post-build process.
        ///</summary>
        [UUID("DSECUC:86f14e8a-e224-442d-9054-73150cbd754a")]
        [ShortName("GptChannelConfigSet")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet")]
        [Browsable(false)]
        [Category("GptChannelConfigSet")]
        [PropertyType(EnumPropertyType.Reference)]
        [Description("This container is the base of a Configuration Set which contains the configured GPT channels. This"+
            " way, different configuration sets can be defined for post-build process.")]
        public IGptChannelConfigSet GptChannelConfigSet {
            get {
                return _GptChannelConfigSet.Item;
            }
        }
        
        /// <summary>
        ///This container contains all configuration switches for configuring optional API services of the GPT driver.
        ///</summary>
        [UUID("DSECUC:72c0e9f9-42a4-4e1c-9a7a-822a821f18b0")]
        [ShortName("GptConfigurationOfOptApiServices")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices")]
        [Browsable(false)]
        [Category("GptConfigurationOfOptApiServices")]
        [PropertyType(EnumPropertyType.Reference)]
        [Description("This container contains all configuration switches for configuring optional API services of the "+
            "GPT driver.")]
        public IGptConfigurationOfOptApiServices GptConfigurationOfOptApiServices {
            get {
                return _GptConfigurationOfOptApiServices.Item;
            }
        }
        
        /// <summary>
        ///This container contains the module-wide configuration (parameters) of the GPT Driver
        ///</summary>
        [UUID("DSECUC:64807a88-5825-4f67-bd54-2a8725018ff2")]
        [ShortName("GptDriverConfiguration")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration")]
        [Browsable(false)]
        [Category("GptDriverConfiguration")]
        [PropertyType(EnumPropertyType.Reference)]
        [Description("This container contains the module-wide configuration (parameters) of the GPT Driver")]
        public IGptDriverConfiguration GptDriverConfiguration {
            get {
                return _GptDriverConfiguration.Item;
            }
        }

        /// <summary>
        ///Gets the property name and type lookup table for this container.
        ///</summary>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation() {
            return propertyInformation;
        }
        
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("GptChannelConfigSet", EnumPropertyType.Reference, 
                    new string[] {
                            "/torneTec_Sim/Gpt/GptChannelConfigSet"}),
                new ContainerPropertyInformation("GptConfigurationOfOptApiServices", EnumPropertyType.Reference, 
                    new string[] {
                            "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices"}),
                new ContainerPropertyInformation("GptDriverConfiguration", EnumPropertyType.Reference, 
                    new string[] {
                            "/torneTec_Sim/Gpt/GptDriverConfiguration"})};
    }
}
