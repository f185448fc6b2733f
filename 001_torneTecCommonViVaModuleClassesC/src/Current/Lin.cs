namespace torneTec.Common.ViVaModuleClasses.Classes.Current
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using torneTec.Common.ViVaModuleInterfaces;
    using torneTec.Common.ViVaModuleInterfaces.Interfaces.Current;
    using torneTec.CmnEcuConfigBaseServices;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("torneTec.CmnEcuConfigBaseServices", "25.2.0.523")]
    [CategoryAttribute("Lin")]
    [DescriptionAttribute("Configuration of the Lin (LIN driver) module.")]
    [UUIDAttribute("DSECUC:9bd3aada-de51-48eb-82e1-c3e4a59f51e5")]
    [ShortNameAttribute("Lin")]
    [LowerMultiplicityAttribute("0")]
    [UpperMultiplicityAttribute("")]
    [DefinitionRefAttribute("/torneTec_Sim/Lin")]
    [SupportedConfigVariantAttribute("VARIANT-POST-BUILD")]
    [SupportedConfigVariantAttribute("VARIANT-PRE-COMPILE")]
    public class Lin : Module, ILin
    {
        private Containers<LinDemEventParameterRefs,ILinDemEventParameterRefs> _LinDemEventParameterRefs;
        private Container<LinGeneral> _LinGeneral;
        private Container<LinGlobalConfig> _LinGlobalConfig;
        public Lin(ModuleManager moduleManager) : 
                base(moduleManager)
        {
            NamespaceURI = "http://autosar.org/schema/r4.0";
            SchemaInstanceNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            RefinedModuleDefinition = "/AUTOSAR/EcucDefs/Lin";
            DefinitionReference = "/torneTec_Sim/Lin";
            parameterDefinitionVersion = "3.4.0";
            this._LinDemEventParameterRefs = new Containers<LinDemEventParameterRefs,ILinDemEventParameterRefs>(this, false);
            this._LinGeneral = new Container<LinGeneral>(this);
            this._LinGlobalConfig = new Container<LinGlobalConfig>(this);
        }

        /// <summary>
        /// get top level implemented ILin interface type
        /// </summary>
        public override Type ImplementedInterface
        {
            get { return typeof(ILin); }
        }

        /// <summary>
        /// Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.
        /// </summary>
        [CategoryAttribute("LinDemEventParameterRefs")]
        [DescriptionAttribute("Container for the references to DemEventParameter elements which shall be invoked using the API Dem_SetEventStatus in case the corresponding error occurs. The EventId is taken from the referenced DemEventParameter's DemEventId symbolic value. The standardized errors are provided in this container and can be extended by vendor-specific error references.")]
        [UUIDAttribute("DSECUC:19b470d2-3ad5-4f1c-880c-c21fdc057f12")]
        [ShortNameAttribute("LinDemEventParameterRefs")]
        [LowerMultiplicityAttribute("0")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinDemEventParameterRefs")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public IContainers<ILinDemEventParameterRefs> LinDemEventParameterRefs
        {
            get
            {
                return this._LinDemEventParameterRefs;
            }
        }

        /// <summary>
        /// This container contains the parameters related to each LIN Driver Unit.
        /// </summary>
        [CategoryAttribute("LinGeneral")]
        [DescriptionAttribute("This container contains the parameters related to each LIN Driver Unit.")]
        [UUIDAttribute("DSECUC:aaea60c7-9127-4b8f-9fb3-037bd7474198")]
        [ShortNameAttribute("LinGeneral")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGeneral")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public ILinGeneral LinGeneral
        {
            get
            {
                return this._LinGeneral.Item;
            }
        }

        /// <summary>
        /// This container contains the global configuration parameter of the Lin driver.
        /// </summary>
        [CategoryAttribute("LinGlobalConfig")]
        [DescriptionAttribute("This container contains the global configuration parameter of the Lin driver.")]
        [UUIDAttribute("DSECUC:9ad30c2d-884f-4aa7-97c9-99b409f31bcf")]
        [ShortNameAttribute("LinGlobalConfig")]
        [LowerMultiplicityAttribute("1")]
        [UpperMultiplicityAttribute("1")]
        [DefinitionRefAttribute("/torneTec_Sim/Lin/LinGlobalConfig")]
        [PropertyTypeAttribute(EnumPropertyType.Container)]
        [BrowsableAttribute(false)]
        public ILinGlobalConfig LinGlobalConfig
        {
            get
            {
                return this._LinGlobalConfig.Item;
            }
        }

        private static ContainerPropertyInformation[] propertyInformation = {
            new ContainerPropertyInformation("LinDemEventParameterRefs", EnumPropertyType.Container, new[] {"/torneTec_Sim/Lin/LinDemEventParameterRefs"}),
            new ContainerPropertyInformation("LinGeneral", EnumPropertyType.Container, new[] {"/torneTec_Sim/Lin/LinGeneral"}),
            new ContainerPropertyInformation("LinGlobalConfig", EnumPropertyType.Container, new[] {"/torneTec_Sim/Lin/LinGlobalConfig"})};

        public override System.Collections.Generic.IEnumerable<ContainerPropertyInformation> GetPropertyInformation()
        {
            return propertyInformation;
        }
    }
}
