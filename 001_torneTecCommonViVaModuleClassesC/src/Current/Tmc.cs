namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using torneTec.CmnEcuConfigBaseServices;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    [GeneratedCode("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [Category("Tmc")]
    [Description("Module description of the torneTec Target Machine Configuration dealing with the specification of the runtime of adaptive platform target machines.")]
    [UUID("DSECUC:4ad95b76-8b5b-446e-83f8-5e1f18ea6492")]
    [ShortName("Tmc")]
    [LowerMultiplicity("0")]
    [UpperMultiplicity("1")]
    [DefinitionRef("/torneTec_VEOS/Tmc")]
    [SupportedConfigVariant("VARIANT-PRE-COMPILE")]
    public class Tmc : torneTec.CmnEcuConfigBaseServices.Module, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ITmc, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ITmc_TmcGeneral, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ITmc_TmcNetworking
    {

        /// <summary>
        /// Constructor of the Tmc module.
        /// </summary>
        public Tmc(torneTec.CmnEcuConfigBaseServices.ModuleManager moduleManager) : base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "";
            DefinitionReference = "/torneTec_VEOS/Tmc";
            this.parameterDefinitionVersion = "3.4.0";
            _TmcGeneral = new torneTec.CmnEcuConfigBaseServices.Container<Classes.Current.TmcGeneral>(this);
            _TmcNetworking = new torneTec.CmnEcuConfigBaseServices.Containers<Classes.Current.TmcNetworking, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ITmcNetworking>(this, false);
        }

        /// <summary>Gets the type of the module's implemented interface.</summary>
        public override System.Type ImplementedInterface
        {
            get { return typeof(torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ITmc); }
        }

        private torneTec.CmnEcuConfigBaseServices.Container<Classes.Current.TmcGeneral> _TmcGeneral;

        /// <summary>
        /// Specifies the general hardware settings.
        /// </summary>
        [Category("TmcGeneral")]
        [Description("Specifies the general hardware settings.")]
        [UUID("DSECUC:cb49a428-9d6e-4355-8466-0d4626ca3d16")]
        [ShortName("TmcGeneral")]
        [LowerMultiplicity("1")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcGeneral")]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ITmcGeneral TmcGeneral
        {
            get { return _TmcGeneral.Item; }
        }

        private torneTec.CmnEcuConfigBaseServices.Containers<Classes.Current.TmcNetworking, torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ITmcNetworking> _TmcNetworking;

        /// <summary>
        /// Specifies the network configuration of the target machine.
        /// </summary>
        [Category("TmcNetworking")]
        [Description("Specifies the network configuration of the target machine.")]
        [UUID("DSECUC:bc766e22-b19e-4a69-ae29-bc28dfe85974")]
        [ShortName("TmcNetworking")]
        [LowerMultiplicity("0")]
        [UpperMultiplicity("1")]
        [DefinitionRef("/torneTec_VEOS/Tmc/TmcNetworking")]
        [PropertyType(torneTec.CmnEcuConfigBaseServices.EnumPropertyType.Container)]
        [System.ComponentModel.Browsable(false)]
        public torneTec.CmnEcuConfigBaseServices.IContainers<torneTec.Common.ViVaModuleInterfaces.Interfaces.Current.ITmcNetworking> TmcNetworking
        {
            get { return _TmcNetworking; }
        }

        /// <summary>
        /// Returns an enumeration of the module's properties (<see cref="ContainerPropertyInformation"/>).
        /// </summary>
        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
        private static ContainerPropertyInformation[] propertyInformation = new ContainerPropertyInformation[] {
			new ContainerPropertyInformation("TmcGeneral", EnumPropertyType.Container, new string[] { "/torneTec_VEOS/Tmc/TmcGeneral" }),
			new ContainerPropertyInformation("TmcNetworking", EnumPropertyType.Container, new string[] { "/torneTec_VEOS/Tmc/TmcNetworking" })};
    }
}
