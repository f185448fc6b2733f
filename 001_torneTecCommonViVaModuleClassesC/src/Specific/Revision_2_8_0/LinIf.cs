using System;

using torneTec.CmnEcuConfigBaseServices;
using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_8_0;


namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0
{
    #region LinIf

    /// <summary>
    /// Configuration of the LinIf (LIN Interface) module.
    /// </summary>
    [System.ComponentModel.Category("LinIf")]
    [System.ComponentModel.Description(@"Configuration of the LinIf (LIN Interface) module.")]
    [UUIDAttribute("DSECUC:d0b387fa-a5b3-458c-8a25-2836c2677d99")]
    [ShortNameAttribute("LinIf")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("1")]
    [DefinitionRefAttribute("/torneTec_Sim/LinIf")]
    [SupportedConfigVariantAttribute("VARIANT-LINK-TIME")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    [System.CodeDom.Compiler.GeneratedCode(@"torneTec.CmnEcuConfigBaseServices", @"25.2.0.523")]
    public class LinIf : Module, ILinIf, ILinIf_LinIfGeneral, ILinIf_LinIfGlobalConfig
    {
        private Container<LinIfGeneral> _LinIfGeneral;
        private Container<LinIfGlobalConfig> _LinIfGlobalConfig;

        /// <summary>
        /// Constructor of torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_8_0.LinIf
        /// </summary>
        public LinIf(ModuleManager moduleManager) : base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "/AUTOSAR/EcucDefs/LinIf";
            DefinitionReference = "/torneTec_Sim/LinIf";
            parameterDefinitionVersion = "2.8.0";
            _LinIfGeneral = new Container<LinIfGeneral>(this);
            _LinIfGlobalConfig = new Container<LinIfGlobalConfig>(this);
        }

        /// <summary>
        /// Returns the type of the module interface this module implements.
        /// </summary>       
        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(ILinIf);
            }
        }

        [System.ComponentModel.Category("LinIfGeneral")]
        [System.ComponentModel.Description(@"")]
        [UUIDAttribute("DSECUC:e8daf1b5-5e76-4713-952f-7acf97533482")]
        [ShortNameAttribute("LinIfGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGeneral")]
        [PropertyTypeAttribute(EnumPropertyType.Subcontainer)]
        [System.ComponentModel.Browsable(false)]
        public ILinIfGeneral LinIfGeneral
        {
            get
            {
                return _LinIfGeneral.Item;
            }
        }

        /// <summary>
        /// This container contains the global configuration parameter of the LinIf. 
        ///                         It is a MultipleConfigurationContainer, i.e. this container and its sub-containers exit once per configuration set.
        /// </summary>
        [System.ComponentModel.Category("LinIfGlobalConfig")]
        [System.ComponentModel.Description("This container contains the global configuration parameter of the LinIf. \r\n                        It is a MultipleConfigurationContainer, i.e. this container and its sub-containers exit once per configuration set.")]
        [UUIDAttribute("DSECUC:d1126363-ac73-4952-9560-cf9f86b8db00")]
        [ShortNameAttribute("LinIfGlobalConfig")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig")]
        [PropertyTypeAttribute(EnumPropertyType.Subcontainer)]
        [System.ComponentModel.Browsable(false)]
        public ILinIfGlobalConfig LinIfGlobalConfig
        {
            get
            {
                return _LinIfGlobalConfig.Item;
            }
        }
        /// <summary>Gets the properties of the current ContainerBase instance.</summary>
        /// <returns>An enumerator of ContainerPropertyInformation objects that define references to child-ContainerBase-objects, 
        /// or an empty enumerator if there is no child-ContainerBase-object.</returns>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("LinIfGeneral", EnumPropertyType.Subcontainer, new string[]{
                "/torneTec_Sim/LinIf/LinIfGeneral"
            }),
            new ContainerPropertyInformation("LinIfGlobalConfig", EnumPropertyType.Subcontainer, new string[]{
                "/torneTec_Sim/LinIf/LinIfGlobalConfig"
            }),
        };
    }

    #endregion
}
