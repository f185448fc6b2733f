using System;

namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;


    /// <summary>
    /// Configuration of the LinIf (LIN Interface) module.
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523"), UUIDAttribute("DSECUC:a87f0156-dcc2-4c92-908f-a39dbf23c511"), ShortNameAttribute("LinIf"), LowerMultiplicityAttribute("0"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/LinIf"), Category("LinIf"), Description("Configuration of the LinIf (LIN Interface) module."), SupportedConfigVariantAttribute("VARIANT-LINK-TIME"), SupportedConfigVariantAttribute("VARIANT-POST-BUILD"), SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class LinIf : Module, ILinIf, ILinIf_LinIfGeneral, ILinIf_LinIfGlobalConfig
    {
        private Container<LinIfGeneral> _LinIfGeneral;
        private Container<LinIfGlobalConfig> _LinIfGlobalConfig;




        public LinIf(ModuleManager moduleManager)
            : base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/LinIf";
            this.DefinitionReference = "/torneTec_Sim/LinIf";
            parameterDefinitionVersion = "3.4.0";
            _LinIfGeneral = new Container<LinIfGeneral>(this);
            _LinIfGlobalConfig = new Container<LinIfGlobalConfig>(this);
        }

        public override Type ImplementedInterface { get { return typeof(ILinIf); } }
        /// <summary>
        /// This container contains the general parameters of LIN Interface module.
        /// </summary>
        [UUIDAttribute("DSECUC:9dee1467-2ab2-47be-93ce-91ba0d4b1253"), ShortNameAttribute("LinIfGeneral"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGeneral"), Category("LinIfGeneral"), Description("This container contains the general parameters of LIN Interface module."), PropertyTypeAttribute(EnumPropertyType.container), Browsable(false)]
        public ILinIfGeneral LinIfGeneral { get { return _LinIfGeneral.Item; } }
        /// <summary>
        /// This container contains the global configuration parameters of the LinIf.
        /// </summary>
        [UUIDAttribute("DSECUC:3410cf47-20f7-4bcf-9f49-623058dc98ec"), ShortNameAttribute("LinIfGlobalConfig"), LowerMultiplicityAttribute("1"), UpperMultiplicityAttribute("1"), DefinitionRefAttribute("/torneTec_Sim/LinIf/LinIfGlobalConfig"), Category("LinIfGlobalConfig"), Description("This container contains the global configuration parameters of the LinIf."), PropertyTypeAttribute(EnumPropertyType.container), Browsable(false)]
        public ILinIfGlobalConfig LinIfGlobalConfig { get { return _LinIfGlobalConfig.Item; } }



        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[]
        {
            new ContainerPropertyInformation("LinIfGeneral", EnumPropertyType.container, new string[] {"/torneTec_Sim/LinIf/LinIfGeneral"}),
            new ContainerPropertyInformation("LinIfGlobalConfig", EnumPropertyType.container, new string[] {"/torneTec_Sim/LinIf/LinIfGlobalConfig"})
        };
    }
}
