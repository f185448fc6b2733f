/*
 * Represents the LinIf module's configuration as a Module holding exactly two sub-containers,
 * LinIfGeneral and LinIfGlobalConfig. Each is wrapped in a Container that the constructor creates
 * with this module as owner. The constructor also fixes the schema namespaces, the refined and own
 * definition references and the parameter definition version, so every instance starts with the
 * same identity. The two read-only properties expose the wrapped items through their interface
 * types. GetPropertyInformation returns a static table naming both containers with their
 * definition paths.
 */
using System;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_7_0;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_7_0
{

    /// <summary>
    /// Module LinIf.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices",
         "25.2.0.523")]
    [global::System.ComponentModel.CategoryAttribute("LinIf")]
    [global::System.ComponentModel.DescriptionAttribute("Configuration of the LinIf (LIN Interface) module.")]
    [UUIDAttribute("DSECUC:d0b387fa-a5b3-458c-8a25-2836c2677d99")]
    [ShortNameAttribute("LinIf")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf")]
    [SupportedConfigVariantAttribute("VARIANT-LINK-TIME")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class LinIf : Module, ILinIf
    {
 
        private Container<LinIfGeneral> _LinIfGeneral;
         
        private Container<LinIfGlobalConfig> _LinIfGlobalConfig;
                     
        /// <summary>
        /// Module metadata is set before the container wrappers are created. Both wrappers are
        /// built once here, and nothing in this class replaces them afterwards.
        /// </summary>
        public LinIf(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/LinIf";
            this.DefinitionReference = "/torneTec_Sim/LinIf";
            this.parameterDefinitionVersion = "2.7.0";
            _LinIfGeneral = new Container<LinIfGeneral>(this);
            _LinIfGlobalConfig = new Container<LinIfGlobalConfig>(this);
        }
        
        /// <summary>
        /// Reports the ILinIf interface type rather than the LinIf class, so code keyed on this
        /// value sees the interface contract.
        /// </summary>
        public override global::System.Type ImplementedInterface
        {
            get
            {
                return typeof(ILinIf);
            }
        }
        
        /// <summary>
        /// There is no setter; the property returns the item of the Container built in the
        /// constructor. Changes to the sub-container go through the returned object.
        /// </summary>
        [global::System.ComponentModel.CategoryAttribute("LinIfGeneral")]
        [global::System.ComponentModel.DescriptionAttribute("")]
        [UUIDAttribute("DSECUC:e8daf1b5-5e76-4713-952f-7acf97533482")]
        [ShortNameAttribute("LinIfGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGeneral")]
        [PropertyTypeAttribute(EnumPropertyType.Static)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public ILinIfGeneral LinIfGeneral
        {
            get
            {
                return _LinIfGeneral.Item;
            }
        }

        [global::System.ComponentModel.CategoryAttribute("LinIfGlobalConfig")]
        [global::System.ComponentModel.DescriptionAttribute("This container contains the global configuration parameter of the LinIf. \r\n                        It is a MultipleConfigurationContainer, i.e. this container and its sub-containers exit once per configuration set.")]
        [UUIDAttribute("DSECUC:d1126363-ac73-4952-9560-cf9f86b8db00")]
        [ShortNameAttribute("LinIfGlobalConfig")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig")]
        [PropertyTypeAttribute(EnumPropertyType.Static)]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public ILinIfGlobalConfig LinIfGlobalConfig
        {
            get
            {
                return _LinIfGlobalConfig.Item;
            }
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        /// <summary>
        /// Both entries are Static, matching the PropertyTypeAttribute on the two properties. Each
        /// path equals that property's DefinitionRef, so renaming a container means updating both
        /// places.
        /// </summary>
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
             new ContainerPropertyInformation("LinIfGeneral", EnumPropertyType.Static, new[] {"/torneTec_Sim/LinIf/LinIfGeneral"}),
             new ContainerPropertyInformation("LinIfGlobalConfig", EnumPropertyType.Static, new[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig"})};
        
    }
}
