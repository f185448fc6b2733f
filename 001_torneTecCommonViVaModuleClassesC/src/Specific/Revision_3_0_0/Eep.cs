namespace torneTec.Common.ViVaModuleClasses.Classes.Specific.Revision_3_0_0
{
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using torneTec.CmnEcuConfigBaseServices;
  using IEep = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEep;
  using IEep_EepGeneral = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEep_EepGeneral;
  using IEep_EepInitConfiguration = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEep_EepInitConfiguration;
  using IEep_EepPublishedInformation = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEep_EepPublishedInformation;
  using IEepGeneral = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEepGeneral;
  using IEepInitConfiguration = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEepInitConfiguration;
  using IEepPublishedInformation = torneTec.Common.ViVaModuleInterfaces.Interfaces.Specific.Revision_3_0_0.IEepPublishedInformation;

    /// <summary>
    ///  Configuration of the Eep (internal or external EEPROM driver) module.
    /// </summary>
    [UUIDAttribute("DSECUC:5d505a3d-1037-4d0c-89ef-0893c525089a")]
    [ShortNameAttribute("Eep")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Eep")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Eep")]
    [Description("Configuration of the Eep (internal or external EEPROM driver) module.")]
    public class Eep : Module, IEep, IEep_EepGeneral, IEep_EepInitConfiguration, IEep_EepPublishedInformation
    {
        private Container<EepGeneral> _EepGeneral;
        private Container<EepInitConfiguration> _EepInitConfiguration;
        private Container<EepPublishedInformation> _EepPublishedInformation;


        public Eep(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            this.NamespaceURI = "http://autosar.org/schema/r4.0";
            this.SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            this.RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Eep";
            this.DefinitionReference = "/torneTec_Sim/Eep";
            this.parameterDefinitionVersion = "3.0.0";
            this._EepGeneral = new Container<EepGeneral>(this);
            this._EepInitConfiguration = new Container<EepInitConfiguration>(this);
            this._EepPublishedInformation = new Container<EepPublishedInformation>(this);
        }


        public override System.Type ImplementedInterface => 
                typeof(IEep);


        /// <summary>
        /// Container for general configuration parameters of the EEPROM
        /// driver. These parameters are always pre-compile.
        /// </summary>
        [Browsable(false)]
        [UUIDAttribute("DSECUC:3acfcb32-8d82-42bb-9bed-7c2de9f79c11")]
        [ShortNameAttribute("EepGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepGeneral")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Category("EepGeneral")]
        [Description("Container for general configuration parameters of the EEPROM driver. These parameters are always pre-compile.")]
        public IEepGeneral EepGeneral
        {
            get
            {
                return this._EepGeneral.Item;
            }
        }

        /// <summary>
        /// Container for runtime configuration parameters of the EEPROM
        /// driver.
        /// </summary>
        [Browsable(false)]
        [UUIDAttribute("DSECUC:bcceb809-95ea-4cab-811f-7fe374a9b07f")]
        [ShortNameAttribute("EepInitConfiguration")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepInitConfiguration")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Category("EepInitConfiguration")]
        [Description("Container for runtime configuration parameters of the EEPROM driver.")]
        public IEepInitConfiguration EepInitConfiguration
        {
            get
            {
                return this._EepInitConfiguration.Item;
            }
        }

        /// <summary>
        /// Additional published parameters not covered by
        /// CommonPublishedInformation container.
        /// </summary>
        [Browsable(false)]
        [UUIDAttribute("DSECUC:110ff225-a97a-49ca-bf49-6bfa8baffc2b")]
        [ShortNameAttribute("EepPublishedInformation")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Eep/EepPublishedInformation")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [Category("EepPublishedInformation")]
        [Description("Additional published parameters not covered by CommonPublishedInformation container.")]
        public IEepPublishedInformation EepPublishedInformation
        {
            get
            {
                return this._EepPublishedInformation.Item;
            }
        }

        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
                new ContainerPropertyInformation("EepGeneral", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Eep/EepGeneral"}),
                new ContainerPropertyInformation("EepInitConfiguration", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Eep/EepInitConfiguration"}),
                new ContainerPropertyInformation("EepPublishedInformation", EnumPropertyType.Container, new string[] {
                            "/torneTec_Sim/Eep/EepPublishedInformation"})};


        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}
