namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_2_10_0
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_2_10_0;
    using torneTec.CmnEcuConfigBaseServices;
    using Interfaces = torneTec.Common.ViVaModuleInterfaces.Interfaces;

    /// <summary>Configuration of the LinIf (LIN Interface) module.</summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("LinIf")]
    [Description("Configuration of the LinIf (LIN Interface) module.")]
    [UUID("DSECUC:d0b387fa-a5b3-458c-8a25-2836c2677d99")]
    [ShortName("LinIf")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/LinIf")]
    [SupportedConfigVariant("VARIANT-LINK-TIME")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    [SuppressMessage("Design", "CA1711:Identifiers should not have incorrect suffix")]
    public class LinIf : Module, ILinIf
    {
        static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
            new ContainerPropertyInformation("LinIfGeneral", EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGeneral"}),
            new ContainerPropertyInformation("LinIfGlobalConfig", EnumPropertyType.Container, new string[] {
                        "/torneTec_Sim/LinIf/LinIfGlobalConfig"})};

        private Container<LinIfGeneral> _LinIfGeneral;

        private Container<LinIfGlobalConfig> _LinIfGlobalConfig;

        /// <summary>Creates a new instance of type 'LinIf'</summary>
        public LinIf(ModuleManager moduleManager)
            : base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/LinIf";
            this.DefinitionReference = "/torneTec_Sim/LinIf";
            this.parameterDefinitionVersion = "2.10.0";
            this._LinIfGeneral = new Container<LinIfGeneral>(this);
            this._LinIfGlobalConfig = new Container<LinIfGlobalConfig>(this);
        }

        ///<summary>
        /// Returns the interface that is implemented by this class.
        ///</summary>
        /// <returns>
        /// The interface that is implemented by this class.
        ///</returns>
        public override System.Type ImplementedInterface
        {
            get
            {
                return typeof(Interfaces.Specific.Revision_2_10_0.ILinIf);
            }
        }

        [Category("LinIfGeneral")]
        [Description("")]
        [UUID("DSECUC:e8daf1b5-5e76-4713-952f-7acf97533482")]
        [ShortName("LinIfGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGeneral")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public ILinIfGeneral LinIfGeneral
        {
            get
            {
                return this._LinIfGeneral.Item;
            }
        }

        /// <summary>This container contains the global configuration parameter of the LinIf.
        /// It is a MultipleConfigurationContainer, i.e. this container and its sub-containers exit once per configuration set.</summary>
        [Category("LinIfGlobalConfig")]
        [Description("This container contains the global configuration parameter of the LinIf. \r\n                        It is a MultipleConfigurationContainer, i.e. this container and its sub-containers exit once per configuration set.")]
        [UUID("DSECUC:d1126363-ac73-4952-9560-cf9f86b8db00")]
        [ShortName("LinIfGlobalConfig")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/LinIf/LinIfGlobalConfig")]
        [PropertyType(EnumPropertyType.Container)]
        [Browsable(false)]
        public ILinIfGlobalConfig LinIfGlobalConfig
        {
            get
            {
                return this._LinIfGlobalConfig.Item;
            }
        }

        public override IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return LinIf.propertyInformation;
        }
    }
}
