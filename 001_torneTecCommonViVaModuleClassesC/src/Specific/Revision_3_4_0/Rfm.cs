namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_4_0
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using torneTec.CmnEcuConfigBaseServices;

    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0;

    /// <summary>
    /// Configuration of the Rfm (Resource file manager) module.
    /// Common type
    /// </summary>
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Rfm")]
    [Description("Configuration of the Rfm (Resource file manager) module.")]
    [UUID("")]
    [ShortName("Rfm")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_Sim/Rfm")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Rfm : torneTec.CmnEcuConfigBaseServices.Module, IRfm, IRfm_RfmLoadConfig, IRfm_RfmSaveConfig
    {
        private Containers<RfmLoadConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRfmLoadConfig> _RfmLoadConfig;

        private Containers<RfmSaveConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRfmSaveConfig> _RfmSaveConfig;

        public Rfm(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager)
        : base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "";
            DefinitionReference = "/torneTec_Sim/Rfm";
            parameterDefinitionVersion = "3.4.0";
            _RfmLoadConfig = new Containers<RfmLoadConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRfmLoadConfig>(this, false);
            _RfmSaveConfig = new Containers<RfmSaveConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRfmSaveConfig>(this, false);
        }

        /// <summary>
        /// Returns the interface type of the top level instance.
        /// </summary>
        public override Type ImplementedInterface { get { return typeof(IRfm); } }

        /// <summary>
        /// This container contains load memory configurations.
        /// Common type
        /// Impacts: PRE-COMPILE 
        /// </summary>
        [Category("RfmLoadConfig")]
        [Description("This container contains load memory configurations.")]
        [UUID("DSECUC:bb05214d-9631-4879-a519-752f7e37bec5")]
        [ShortName("RfmLoadConfig")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Rfm/RfmLoadConfig")]
        [PropertyType(EnumPropertyType.ref22)]
        [Browsable(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRfmLoadConfig> RfmLoadConfig
        {
            get { return _RfmLoadConfig; }
        }

        /// <summary>
        /// This container contains save memory configurations.
        /// Common type
        /// Impacts: PRE-COMPILE 
        /// </summary>
        [Category("RfmSaveConfig")]
        [Description("This container contains save memory configurations.")]
        [UUID("DSECUC:df7c7882-adf7-45bb-8a3b-7b6205a2117d")]
        [ShortName("RfmSaveConfig")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/Rfm/RfmSaveConfig")]
        [PropertyType(EnumPropertyType.ref22)]
        [Browsable(false)]
        public IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_4_0.IRfmSaveConfig> RfmSaveConfig
        {
            get { return _RfmSaveConfig; }
        }

        private static ContainerPropertyInformation[] propertyInformation =
        {
            new ContainerPropertyInformation("RfmLoadConfig", EnumPropertyType.ref22, new string[]
            {
                "/torneTec_Sim/Rfm/RfmLoadConfig"
            }),
            new ContainerPropertyInformation("RfmSaveConfig", EnumPropertyType.ref22, new string[]
            {
                "/torneTec_Sim/Rfm/RfmSaveConfig"
            }),
        };

        public override System.Collections.Generic.IEnumerable<torneTec.CmnEcuConfigBaseServices.ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}
