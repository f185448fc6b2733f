/*
 * Represents the Gpt module's configuration as a module object with three child containers: the
 * channel configuration set, the optional API service switches and the driver-wide settings. The
 * constructor first records the module's schema namespaces, refined definition and definition
 * reference on the base, then wraps each child type in a Container bound to this module. The
 * public properties only read the children through those wrappers' Item. A static table lists the
 * three children with their definition paths, each marked as a reference to a next-level
 * container.
 */
namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq.Expressions;
    using System.Reflection;
    
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    
    /// <summary>
    /// Configuration of the Gpt (General Purpose Timer) module.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Gpt")]
    [Description("Configuration of the Gpt (General Purpose Timer) module.")]
    [UUIDAttribute("DSECUC:061b27f2-c283-4a53-8637-3022c764a6a9")]
    [ShortNameAttribute("Gpt")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/Gpt")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Gpt : torneTec.CmnEcuConfigBaseServices.Module, IGpt
    {
        /// <summary>
        /// This container is the base of a Configuration Set which contains the configured GPT
        /// channels. This way, different configuration sets can be defined for post-build process.
        /// </summary>
        [Category("GptChannelConfigSet")]
        [Description("This container is the base of a Configuration Set which contains the configured GPT channels. This way, different configuration sets can be defined for post-build process.")]
        [UUIDAttribute("DSECUC:86f14e8a-e224-442d-9054-73150cbd754a")]
        [ShortNameAttribute("GptChannelConfigSet")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptChannelConfigSet")]
        [PropertyTypeAttribute(EnumPropertyType.ReferenceToNextLevelContainer)]
        [Browsable(false)]
        public IGptChannelConfigSet GptChannelConfigSet
        {
            get
            {
                // The property has no setter, so the child is always reached through the wrapper
                // created in the constructor and is never replaced through this property.
                return this._GptChannelConfigSet.Item;
            }
        }
        
        /// <summary>
        /// This container contains all configuration switches for configuring optional API services
        /// of the GPT driver.
        /// </summary>
        [Category("GptConfigurationOfOptApiServices")]
        [Description("This container contains all configuration switches for configuring optional API services of the GPT driver.")]
        [UUIDAttribute("DSECUC:72c0e9f9-42a4-4e1c-9a7a-822a821f18b0")]
        [ShortNameAttribute("GptConfigurationOfOptApiServices")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices")]
        [PropertyTypeAttribute(EnumPropertyType.ReferenceToNextLevelContainer)]
        [Browsable(false)]
        public IGptConfigurationOfOptApiServices GptConfigurationOfOptApiServices
        {
            get
            {
                // This child is read the same way as GptChannelConfigSet: through its wrapper's
                // Item, typed as the interface.
                return this._GptConfigurationOfOptApiServices.Item;
            }
        }
        
        /// <summary>
        /// This container contains the module-wide configuration (parameters) of the GPT Driver
        /// </summary>
        [Category("GptDriverConfiguration")]
        [Description("This container contains the module-wide configuration (parameters) of the GPT Driver")]
        [UUIDAttribute("DSECUC:64807a88-5825-4f67-bd54-2a8725018ff2")]
        [ShortNameAttribute("GptDriverConfiguration")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Gpt/GptDriverConfiguration")]
        [PropertyTypeAttribute(EnumPropertyType.ReferenceToNextLevelContainer)]
        [Browsable(false)]
        public IGptDriverConfiguration GptDriverConfiguration
        {
            get
            {
                return this._GptDriverConfiguration.Item;
            }
        }
        
        /// <summary>
        /// The wrappers are typed to the concrete child classes, while the properties expose the
        /// matching interfaces. All three are assigned once, in the constructor.
        /// </summary>
        private Container<GptChannelConfigSet> _GptChannelConfigSet;
        private Container<GptConfigurationOfOptApiServices> _GptConfigurationOfOptApiServices;
        private Container<GptDriverConfiguration> _GptDriverConfiguration;

        /// <summary>
        /// The module manager goes to the Module base first. The base settings are then filled in
        /// before the child wrappers are created, so the definition reference is already set when
        /// each Container receives this.
        /// </summary>
        public Gpt(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : 
                base(moduleManager)
        {
            // The two namespace strings and the two definition paths are stored on the base. The
            // refined path names the Gpt definition under /AUTOSAR/EcucDefs, alongside this
            // module's own /torneTec_Sim/Gpt path.
            base.NamespaceURI = "http://autosar.org/schema/r4.0";
            base.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            base.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Gpt";
            base.DefinitionReference = "/torneTec_Sim/Gpt";
            this.parameterDefinitionVersion = "3.4.0";
            this._GptChannelConfigSet = new Container<GptChannelConfigSet>(this);
            this._GptConfigurationOfOptApiServices = new Container<GptConfigurationOfOptApiServices>(this);
            this._GptDriverConfiguration = new Container<GptDriverConfiguration>(this);
        }

        public override Type ImplementedInterface
        {
            // This reports IGpt, the interface this class declares, so code holding the object as
            // a Module can tell which interface describes it.
            get { return typeof(IGpt); }
        }
        
        /// <summary>
        /// Returns the information about the properties of this container.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            // The same static three-entry array is returned on every call, shared by all Gpt
            // instances.
            return propertyInformation;
        }
        
        /// <summary>
        /// Each entry uses ReferenceToNextLevelContainer, matching the PropertyType attribute on
        /// the three child properties, and carries one definition path under /torneTec_Sim/Gpt.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("GptChannelConfigSet", EnumPropertyType.ReferenceToNextLevelContainer, new string[] {
                            "/torneTec_Sim/Gpt/GptChannelConfigSet"}),
                new ContainerPropertyInformation("GptConfigurationOfOptApiServices", EnumPropertyType.ReferenceToNextLevelContainer, new string[] {
                            "/torneTec_Sim/Gpt/GptConfigurationOfOptApiServices"}),
                new ContainerPropertyInformation("GptDriverConfiguration", EnumPropertyType.ReferenceToNextLevelContainer, new string[] {
                            "/torneTec_Sim/Gpt/GptDriverConfiguration"})};
    }
}
