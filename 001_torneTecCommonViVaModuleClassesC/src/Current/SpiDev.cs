namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using torneTec.CmnEcuConfigBaseServices;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("SpiDev")]
    [Description("")]
    [UUID("")]
    [ShortNameAttribute("SpiDev")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("")]
    [DefinitionRef("/torneTec_Sim/SpiDev")]
    [SupportedConfigVariant("VARIANT-POST-BUILD")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class SpiDev : torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiDev, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiDev_SpiDevGeneral, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiDev_SpiDevConfig
    {

        /// <summary>
        /// Constructor of the SpiDev module.
        /// </summary>
        public SpiDev(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "";
            DefinitionReference = "/torneTec_Sim/SpiDev";
            this.parameterDefinitionVersion = "3.4.0";
            _SpiDevGeneral = new torneTec.CmnEcuConfigBaseServices.Container<Classes.Current.SpiDevGeneral>(this);
            _SpiDevConfig = new torneTec.CmnEcuConfigBaseServices.Containers<Classes.Current.SpiDevConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiDevConfig>(this, false);
        }

        /// <summary>Gets the type of the module's implemented interface.</summary>
        public override System.Type ImplementedInterface
        {
            get { return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiDev); }
        }

        private torneTec.CmnEcuConfigBaseServices.Container<Classes.Current.SpiDevGeneral> _SpiDevGeneral;

        [Category("SpiDevGeneral")]
        [Description("")]
        [UUID("DSECUC:6f89098f-ed43-4138-b4e0-f706e8c9ab39")]
        [ShortName("SpiDevGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_Sim/SpiDev/SpiDevGeneral")]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiDevGeneral SpiDevGeneral
        {
            get { return _SpiDevGeneral.Item; }
        }

        private torneTec.CmnEcuConfigBaseServices.Containers<Classes.Current.SpiDevConfig, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiDevConfig> _SpiDevConfig;

        /// <summary>
        /// Optional device configuration.
        /// </summary>
        [Category("SpiDevConfig")]
        [Description("Optional device configuration.")]
        [UUID("DSECUC:668504e4-58e4-4bd9-bd63-aef5f9f3c76d")]
        [ShortName("SpiDevConfig")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("")]
        [DefinitionRef("/torneTec_Sim/SpiDev/SpiDevConfig")]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ISpiDevConfig> SpiDevConfig
        {
            get { return _SpiDevConfig; }
        }

        /// <summary>
        /// Returns an enumeration of the module's properties (<see cref="ContainerPropertyInformation"/>).
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("SpiDevGeneral", EnumPropertyType.Container, new string[] { "/torneTec_Sim/SpiDev/SpiDevGeneral" }),
			new ContainerPropertyInformation("SpiDevConfig", EnumPropertyType.Container, new string[] { "/torneTec_Sim/SpiDev/SpiDevConfig" })};
    }
}
