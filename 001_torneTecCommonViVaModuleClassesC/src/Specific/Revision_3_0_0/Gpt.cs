using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0;

using System.CodeDom.Compiler;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
    /// <summary>
    /// Configuration of the Gpt (General Purpose Timer) module.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Gpt")]
    [Description("Configuration of the Gpt (General Purpose Timer) module.")]
    [UUID("DSECUC:061b27f2-c283-4a53-8637-3022c764a6a9")]
    [ShortName("Gpt")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Gpt")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Gpt : Module, IGpt, IGpt_GptChannelConfigSet, IGpt_GptConfigurationOfOptApiServices, IGpt_GptDriverConfiguration
    {
        public Gpt(ModuleManager moduleManager)
          : base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Gpt";
            this.DefinitionReference = "/torneTec_Sim/Gpt";
            this.parameterDefinitionVersion = "3.0.0";

            this._GptChannelConfigSet = new Container<GptChannelConfigSet>(this);
            this._GptConfigurationOfOptApiServices = new Container<GptConfigurationOfOptApiServices>(this);
            this._GptDriverConfiguration = new Container<GptDriverConfiguration>(this);
        }

        // return the module interface this module implements
        public override System.Type ImplementedInterface { get { return typeof(IGpt); } }
        #region components
        /// <summary>
        /// This container is the base of a Configuration Set which contains the configured GPT channels. This way, different configuration sets can be defined for post-build process.
        /// </summary>
        [Category("GptChannelConfigSet")]
        [Description("This container is the base of a Configuration Set which contains the configured GPT channels. This way, different configuration sets can be defined for post-build process.")]
        [UUID("DSECUC:86f14e8a-e224-442d-9054-73150cbd754a")]
        [ShortName("GptChannelConfigSet")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptChannelConfigSet")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IGptChannelConfigSet GptChannelConfigSet
        {
            get { return _GptChannelConfigSet.Item; }
        }
        private Container<GptChannelConfigSet> _GptChannelConfigSet;

        /// <summary>
        /// This container contains all configuration switches for configuring optional API services of the GPT driver.
        /// </summary>
        [Category("GptConfigurationOfOptApiServices")]
        [Description("This container contains all configuration switches for configuring optional API services of the GPT driver.")]
        [UUID("DSECUC:72c0e9f9-42a4-4e1c-9a7a-822a821f18b0")]
        [ShortName("GptConfigurationOfOptApiServices")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IGptConfigurationOfOptApiServices GptConfigurationOfOptApiServices
        {
            get { return _GptConfigurationOfOptApiServices.Item; }
        }
        private Container<GptConfigurationOfOptApiServices> _GptConfigurationOfOptApiServices;

        /// <summary>
        /// This container contains the module-wide configuration (parameters) of the GPT Driver
        /// </summary>
        [Category("GptDriverConfiguration")]
        [Description("This container contains the module-wide configuration (parameters) of the GPT Driver")]
        [UUID("DSECUC:64807a88-5825-4f67-bd54-2a8725018ff2")]
        [ShortName("GptDriverConfiguration")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/Gpt/GptDriverConfiguration")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public IGptDriverConfiguration GptDriverConfiguration
        {
            get { return _GptDriverConfiguration.Item; }
        }
        private Container<GptDriverConfiguration> _GptDriverConfiguration;
        #endregion
        /// <summary>
        /// This method returns a description of all elements of the module.
        /// The information returned is needed to instantiate the generic ModulePropertyInformation object.
        /// </summary>
        /// <returns><see cref="ContainerPropertyInformation">Information about all ModuleElements in the module.</see></returns>
        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
		{
			new ContainerPropertyInformation("GptChannelConfigSet", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Gpt/GptChannelConfigSet" }), 
			new ContainerPropertyInformation("GptConfigurationOfOptApiServices", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices" }), 
			new ContainerPropertyInformation("GptDriverConfiguration", EnumPropertyType.Container, new string[] { "/torneTec_Sim/Gpt/GptDriverConfiguration" })
		};
    }
}
